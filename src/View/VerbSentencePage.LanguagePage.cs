/*
 * Builds the page, then relabels the next button of the last entry in the shared static sentence
 * list as "Complete".
 */
using Language.ViewModel;

namespace Language.View;

public partial class VerbSentencePage : ContentPage
{
    public VerbSentencePage()
    {
        InitializeComponent();
        if (LanguagePage.ListVerbSentenceViewModel != null)
        {
            int i = 0;
            foreach (var item in LanguagePage.ListVerbSentenceViewModel)
            {
                // Only the final index matches, so earlier entries keep their label; an empty list
                // never enters the loop.
                if (i == LanguagePage.ListVerbSentenceViewModel.Count - 1)
                    LanguagePage.ListVerbSentenceViewModel[i].ButtonNext = "Complete"; 
                i++;
            }
        }
    }
}
