// Stand-in for the outside library WaveLib.AudioMixer (WaveLibSharp mixer), which no registry serves.
// It holds only the names that the terminal's files use; nothing of it is called.
namespace WaveLib.AudioMixer
{
    public class Mixers
    {
    }

    public class MixerLine
    {
    }
}
