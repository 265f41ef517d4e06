// Stand-in for the outside library CoreAudioApi (Windows Core Audio), which no registry serves.
// It holds only the names that the terminal's files use; nothing of it is called.
namespace CoreAudioApi
{
    public class MMDeviceEnumerator
    {
    }

    public class MMDevice
    {
    }
}
