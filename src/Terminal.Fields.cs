/*
 * Declares the shared state of the Terminal window: Win32 screen-saver constants, drawing
 * constants, status flags and counters, brushes, timers, audio handles and the reference sizes the
 * layout is derived from. Apart from the constants and the static cpuDelay, every field is per
 * window, so all parts of the partial Terminal class read and write the same values. Fields with
 * initializers get their values before the constructor body and InitializeComponent run.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Timers;            // hier Timer
using System.IO;
using System.Windows.Threading; // hier DispatcherTimer
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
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

using System.Collections;                                   // für HashTable-Daten im DataGrid
using System.ServiceProcess;                                // abfragen HardDisk-Status

namespace LCARS_Terminal
{
    public partial class Terminal
    {
        // SafeScreenSaver Experiment
        [DllImport("user32.dll")]
        public static extern Int32 SendMessage(HandleRef hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Win32 system-command message; SendMessage with it carries SC_SCREENSAVE as wParam.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_SCREENSAVE = 0xF140; //starts the screen saver. 

        private const double ABS = 6;   // Abstände der KurvenBalken Endecken zueinander
        private const double SC = 8;    // Scattung der EckenLinien
        private const double DL = 2;  // Delta Verschiebung der Laufschrift in pixeln

        // Zustände
        private byte ColWidth;
        private byte EqualCnt;
        private bool InConfig;
        private bool KonsoleEnabled;
        private bool Resizing;
        private bool TerminAlarm;
        /// <summary>
        /// ShowTermine sets this to true, and it is reset to false after an appointment is
        /// confirmed; while false, the next double-click on an appointment reloads the list instead
        /// of opening the message box.
        /// </summary>
        private bool TermineLoaded;
        private int ActColor;
        private int AlarmCount;
        private int AlarmRepeat;
        private int AlarmStep;
        private int Busy;
        private int DrvBot;
        private int DrvTop;
        private int InfoDelay;
        private int LastDirection;
        private int ToDoFocus;
        private int updateCount;
        private int updateState;
        /// <summary>
        /// Because it is static, it is initialized before the instance initializer of cpuTimer
        /// reads it; the timer takes its 1000 ms interval once, at construction, so later changes
        /// to cpuDelay do not reach it.
        /// </summary>
        private static int cpuDelay = 1000;
        private long DrvArcSum;
        private float ActCPUusage;
        private float LastCPUusage;
        private double KonsoleAngle;
        private double KonsoleLength;
        private double ProgABS;
        private double ScrollLast;
        private string LastFormState;
        private AlarmStates AlarmState;
        private Buttons ActPanelEnum;
        private BitmapImage[] DriveIcons;

        // Farben
        private Brush brushOrange;
        private Brush brushRed;
        private Brush brushViolet;
        private Brush brushWhite;
        private Brush brushYellow;
        private Brush brushSystem1;
        private Brush brushSystem2;
        private Brush brushSystem3;
        private Brush brushVerlaufNormal;
        private Brush brushVerlaufMsg;
        private Brush brushVerlaufTermin;

        private Buttons KonsoleButton;
        /// <summary>
        /// DispatcherTimer raises Tick on the dispatcher thread that created it, so its handlers
        /// can touch WPF controls directly, unlike cpuTimer, whose System.Timers.Timer events run
        /// on thread-pool threads unless a synchronizing object is set.
        /// </summary>
        private DispatcherTimer alarmTimer;
        private DispatcherTimer updateTimer;
        private DriveInfo[] DriveArray;
        private FontFamily ffLCARS;
        private Grid grid;
        private Label label;
        private Label soundLabel;
        private List<System.Windows.Point> SystemPoints;
        private List<UIElement> SystemControls;

        // Message-Box-Result
        private MessageBoxResult MsgResult;

        // CoreAudio
        private WaveLib.AudioMixer.Mixers mixers;
        private MixerLine masterVolumeMixer;
        private MMDeviceEnumerator mmDevices;
        private MMDevice masterVolumeDevice;

        // Beam / Shoot
        private System.Windows.Point MousePos = new System.Windows.Point();

        // Tooltip
        private Popup LCARSToolTip = new Popup();

        // CPU-Timer, Hintergrund-Verfügbarkeit für Process-Klasse
        private System.Timers.Timer cpuTimer = new System.Timers.Timer(cpuDelay);

        // DateTime - Zufall für Alarm-Sound
        private Random random = new Random();

        // Originaldaten
        private Rect FormBounds = new Rect(0.0D, 0.0D, 1024D, 748D);
        private Size sizeTimeLbl = new Size(995, 47);
        private Size sizeSystemCPU = new Size(80, 13);
        /// <summary>
        /// Reference size of the appointment console; the constructor derives each TerminLabel's
        /// size from it, e.g. a height of 125 / 5 = 25 per line and a width of 496 minus the
        /// scrollbar's width.
        /// </summary>
        private Size sizeKonsoleOrg = new Size(496, 125);

        // Grafiken einmalig deklarieren, um sie im Katode-Retrace neu zu positionieren
        private Style styleBevelEffect;
        private Thickness margin;

        // für Hilfe-Grafiken
        private TextBlock ToolTipTextBlock = new TextBlock();

        /// <summary>
        /// Private nested holder with a single public field, reachable only from Terminal code.
        /// </summary>
        private sealed class ActivePanelInfo
        {
            public string ActName;
        }
    }
}
