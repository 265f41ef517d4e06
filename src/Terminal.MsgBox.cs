using System;
using System.Timers;            // hier Timer
using System.Windows.Threading; // hier DispatcherTimer
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Win32;

using SF = System.Windows.Forms;
using SD = System.Drawing;
using MyPointer_Lib2;

using LCARS_Terminal.Properties ;

using Microsoft.Win32;

using WaveLib.AudioMixer;                                   // siehe WaveLibSharp (Codeplex)
using CoreAudioApi;                                         // siehe CoreAudioAPI (Codeplex)

namespace LCARS_Terminal
{
    /// <summary>
    /// Interaktionslogik für Terminal.xaml
    /// </summary>
    public partial class Terminal
    {
        private DispatcherFrame MsgFrame;

        /// <summary>
        /// Shows a message box in LCARS style with its top-left corner at the screen point (x, y)
        /// and returns only when one of its buttons is clicked.
        /// </summary>
        private MessageBoxResult LCARS_MsgBox(string text, string title, MessageBoxType type, double x, double y, Color color, Uri image, int border = 0)
        {
            Brush brush = new SolidColorBrush(color);
            System.Windows.Point position = PointFromScreen(new System.Windows.Point(x, y));
            brdMsg.Margin = new Thickness(position.X, position.Y, 0, 0);
            brdMsg.Background = new ImageBrush(new BitmapImage(image));
            brdMsg.BorderBrush = brush;
            brdMsg.BorderThickness = new Thickness(border);
            gridMsgTitle.Background = brush;
            lblMsgTitle.Content = title;
            lblMsgText.Content = text;
            lblMsgYes.Visibility = type == MessageBoxType.YesNo ? Visibility.Visible : Visibility.Collapsed;
            lblMsgNo.Visibility = lblMsgYes.Visibility;
            lblMsgOK.Visibility = type == MessageBoxType.Ok ? Visibility.Visible : Visibility.Collapsed;
            gridMsg.Visibility = Visibility.Visible;

            // der Aufrufer hält den MouseCapture auf dem Termin, die Box muss ihn übernehmen
            Mouse.Capture(gridMsg, CaptureMode.SubTree);
            MsgFrame = new DispatcherFrame();
            Dispatcher.PushFrame(MsgFrame);
            Mouse.Capture(null);
            gridMsg.Visibility = Visibility.Collapsed;
            return MsgResult;
        }

        private void lblMsg_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            MsgResult = sender == lblMsgNo ? MessageBoxResult.No : MessageBoxResult.OK;
            MsgFrame.Continue = false;
        }
    }
}
