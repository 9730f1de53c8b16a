using Language.ViewModel;
using Language.Utils;
using Language.Service;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Input;
using System.Net.Mail;

#if ANDROID
using Android.Content;
using Android.Net;
#endif

namespace Language.View {
    public partial class VerbSentencePage : ContentPage {
	
		
    }
}
