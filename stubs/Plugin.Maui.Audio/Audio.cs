// Stand-in for Plugin.Maui.Audio (not served by the package registry) and for the device's audio:
// only the members the app calls. A player reads the stream it is given and reports how many bytes
// it played, and that it is released when disposed; there is no sound device here.
using Microsoft.Maui.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace Plugin.Maui.Audio;

public interface IAudioManager
{
    IAudioPlayer CreatePlayer(Stream audioStream);
}

public interface IAudioPlayer : IDisposable
{
    bool IsPlaying { get; }
    event EventHandler PlaybackEnded;
    void Play();
}

public class AudioManager : IAudioManager
{
    public IAudioPlayer CreatePlayer(Stream audioStream) => new AudioPlayer(audioStream);
}

class AudioPlayer(Stream audioStream) : IAudioPlayer
{
    // Playback ends as soon as the stream is read, so IsPlaying is true only inside Play.
    public bool IsPlaying { get; private set; }
    public event EventHandler? PlaybackEnded;

    public void Play()
    {
        IsPlaying = true;
        long played = 0;
        var buffer = new byte[4096];
        int read;
        while ((read = audioStream.Read(buffer, 0, buffer.Length)) > 0)
            played += read;
        IsPlaying = false;
        Console.WriteLine($"[audio] played {played} bytes");
        PlaybackEnded?.Invoke(this, EventArgs.Empty);
    }

    public void Dispose() => Console.WriteLine("[audio] player released");
}

public static class AudioExtensions
{
    public static MauiAppBuilder AddAudio(this MauiAppBuilder builder)
    {
        builder.Services.AddSingleton<IAudioManager, AudioManager>();
        return builder;
    }
}
