using System.Timers;            // hier Timer
using System.Windows.Threading; // hier DispatcherTimer
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Win32;

using SF = System.Windows.Forms;
using SD = System.Drawing;
using MyPointer_Lib2;

using LCARS_Terminal.Properties;

using Microsoft.Win32;

using WaveLib.AudioMixer;                                   // siehe WaveLibSharp (Codeplex)
using CoreAudioApi;                                         // siehe CoreAudioAPI (Codeplex)

namespace LCARS_Terminal
{
    public partial class Terminal
    {
        /// <summary>
        /// Moves the appointment list so that the appointment at Value stands first.
        /// </summary>
        private void sbKonsole_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            for (int i = 0; i < gridTerminList.Children.Count; i++)
            {
                TerminLabel lbl = (TerminLabel)gridTerminList.Children[i];
                lbl.Margin = new Thickness(0, (i - (int)sbKonsole.Value) * lbl.Height, 0, 0);
            }
        }
    }
}
