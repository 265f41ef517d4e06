/*
 * Builds the Terminal window: the constructor sizes appointment labels from the console's
 * reference size, fills the list from Termine.txt and gives both Voyager images the same picture.
 * ShowTermine makes one TerminLabel per line, hooks each to the double-click handler and resets
 * the scrollbar so sbKonsole_ValueChanged stacks the labels from the top. Clicking a Voyager image
 * toggles it between two pictures. Double-clicking an appointment takes mouse capture, asks
 * through LCARS_MsgBox and, on Yes, shows a confirmation box, then clears TermineLoaded so the
 * next double-click reloads the file.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Timers;            // hier Timer
using System.IO;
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

using LCARS_Terminal.Properties;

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
        public Terminal()
        {
            // Must come first, because sbKonsole, gridTerminList and the images are null until the
            // XAML is loaded.
            InitializeComponent();
            // fünf Termine je Konsolenseite, neben der Scrollbar
            TerminLabel.KonsoleSize = new Size(sizeKonsoleOrg.Width - sbKonsole.Width, sizeKonsoleOrg.Height / 5);
            // KonsoleSize has to be set before this call, since every label is sized from it.
            ShowTermine();
            // The path is built from the working directory, so the images folder must sit there,
            // not merely next to the executable.
            imgVoyagerTop.Source = new BitmapImage(new Uri(Directory.GetCurrentDirectory() + "\\images\\starship_VoyagerA-2_bldg_stage-detailed_Kathrine_big.png", UriKind.Absolute));
            // Both images share one BitmapImage; SwitchVoyager later replaces only the clicked
            // image's Source, after which the two can differ.
            imgVoyagerBottom.Source = imgVoyagerTop.Source;
        }
        /// <summary>
        /// Reads the appointments, one a line, from Termine.txt in the working directory and lists
        /// them in the Konsole.
        /// </summary>
        private void ShowTermine()
        {
            // Clearing first keeps a reload from the double-click handler from appending
            // duplicates.
            gridTerminList.Children.Clear();
            // File.ReadAllLines throws if Termine.txt is missing, and every line, empty ones
            // included, becomes its own label.
            foreach (string termin in File.ReadAllLines(Directory.GetCurrentDirectory() + "\\Termine.txt"))
            {
                TerminLabel lbl = new TerminLabel();
                lbl.Content = termin;
                lbl.Width = TerminLabel.KonsoleSize.Width;
                lbl.Height = TerminLabel.KonsoleSize.Height;
                lbl.HorizontalAlignment = HorizontalAlignment.Left;
                lbl.VerticalAlignment = VerticalAlignment.Top;
                lbl.MouseDoubleClick += lblTermin_MouseDoubleClick;
                gridTerminList.Children.Add(lbl);
            }
            // Maximum is the last index, so 7 lines give a range of 0 to 6, and Math.Max keeps an
            // empty file at 0 instead of -1.
            sbKonsole.Maximum = Math.Max(0, gridTerminList.Children.Count - 1);
            sbKonsole.Value = 0;
            // Called directly because setting Value to 0 raises ValueChanged only when the value
            // changes; on a reload with Value already 0, the new labels would all keep margin 0
            // and overlap. Passing null is fine because the handler reads only sbKonsole.Value.
            sbKonsole_ValueChanged(sbKonsole, null);
            TermineLoaded = true;
        }
        private void SwitchVoyager(Image source)
        {
            // Voyager mit Donna oder Kathrine vor bzw. hinter die Kurven legen
            BitmapImage bm = (BitmapImage)source.Source;
            // The check is case-sensitive, and any source without "Kathrine" counts as the other
            // picture and switches back; the cast above needs a BitmapImage source, which the
            // constructor provides.
            if (bm.UriSource.ToString().Contains("Kathrine"))
            {
                source.Source = new BitmapImage(new Uri(Directory.GetCurrentDirectory() + "\\images\\starship_VoyagerA-2_bldg_stage-detailed_donna_big.png", UriKind.Absolute));
                imgVoyagerTop.ToolTip = "Flugzeugaufsicht des Flugkörpers mit Donna" + System.Environment.NewLine + "zum Wechseln klicken";
                imgVoyagerBottom.ToolTip = "Flugzeugaufsicht des Flugkörpers mit Donna" + System.Environment.NewLine + "zum Wechseln klicken";
            }
            else // Donna ist vorne
            {
                source.Source = new BitmapImage(new Uri(Directory.GetCurrentDirectory() + "\\images\\starship_VoyagerA-2_bldg_stage-detailed_Kathrine_big.png", UriKind.Absolute));
                imgVoyagerTop.ToolTip = "Flugzeugaufsicht des Flugkörpers" + System.Environment.NewLine + "zum Wechseln klicken";
                imgVoyagerBottom.ToolTip = "Flugzeugaufsicht des Flugkörpers" + System.Environment.NewLine + "zum Wechseln klicken";
            }
        }
        /// <summary>
        /// Shared by both Voyager images; sender tells which one to switch.
        /// </summary>
        private void imgVoyager_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            SwitchVoyager((Image)sender);
        }
        private void lblTermin_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // After a confirmed appointment, this double-click only reloads Termine.txt and opens
            // no box.
            if (!TermineLoaded)
            {
                ShowTermine();
            }
            else
            {
                // Converted to screen coordinates because LCARS_MsgBox takes a screen point and
                // maps it back with PointFromScreen.
                System.Windows.Point position = PointToScreen(Mouse.GetPosition(this));
                TerminLabel lbl = (TerminLabel)sender;

                // Mouse über Label showData muss der MouseCapture noch gesetzt werden, der wird nach jedem MouseEvent freigegeben. Wird der Mousecapture nicht gesetzt, kann mann den Cursor vom Label runterbewegen ohne das er Enter als eingeahmt wird.
                if (Mouse.Captured == null)
                {
                    Mouse.Capture(lbl);

                }
                // If another element already holds capture, the label does not get it and no box
                // opens.
                if (lbl.IsMouseCaptured == true)
                {
                    // LCARS_MsgBox blocks in a nested dispatcher frame until a button is clicked,
                    // moving capture to the message grid and releasing it on return.
                    MsgResult = LCARS_MsgBox("Zeppelin-Flugunfall in New York im Jahre 1937" + System.Environment.NewLine + "hat Achtung Vorschriften aufgelöst" + System.Environment.NewLine + "              Termin erledigt ?" + System.Environment.NewLine, "Flugroutenänderung", MessageBoxType.YesNo,
                    position.X + 50, position.Y, Colors.Orange, new Uri(Directory.GetCurrentDirectory() + "\\images\\hindenburg_051_(100291)_-_Colorized_and_Restored_by_Sample_Author.jpg",
                    UriKind.Absolute), 2);

                    // Yes arrives as OK, since the button handler maps every button except No to
                    // OK.
                    if (MsgResult == MessageBoxResult.OK)
                    {
                        MsgResult = LCARS_MsgBox("          Flugrouten-" + System.Environment.NewLine + System.Environment.NewLine + "Neuberechnungszeitraum 10 Sekunden", "Flugroutenänderung bestätigt",
                        MessageBoxType.Ok, position.X + 50, position.Y + 300, Colors.BlueViolet, new Uri(Directory.GetCurrentDirectory() + "\\images\\logo.ico",
                        UriKind.Absolute));
                        TermineLoaded = false;

                    }
                    // Leaves no capture behind, whichever button closed the box.
                    Mouse.Capture(null);
                }
            }
        }


    }
}
