/*
 * Runs the simulator's main window. It shows a digital I/O driver's inputs, outputs and LEDs as
 * colored indicators, and lets the user toggle inputs and raise or clear faults, protections and
 * warnings. Button and combo box handlers call the driver object held in ptr. The IORefresher
 * timer, started in PSTX_Load, polls that driver to repaint the indicators and exits the
 * application once the driver reports shutdown. Closing is a two-step handshake: the first close
 * is cancelled while a shutdown is requested, and the timer later calls Application.Exit. The
 * handlers' case strings and drawing indices depend on the exact text and order of the combo box
 * items set up in InitializeComponent.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PSTXWrapper;

namespace PSTXGUI
{
    public partial class PSTX : Form
    {
        /// <summary>
        /// Driver that every handler reads from and writes to. It is created in the constructor, so
        /// it exists before PSTX_Load starts the timer that polls it.
        /// </summary>
        WrappedDigitalIoDriver ptr;
        /// <summary>
        /// Object passed in by the caller. In the code shown it is only read for its cb_version
        /// value in the About box.
        /// </summary>
        WrappedMain mainPtr;

        /// <summary>
        /// Win32 MoveWindow, used once in PSTX_Load to place the external process's main window
        /// next to this form.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        /// <summary>
        /// Process started in PSTX_Load. It stays null if starting it threw, which the try/catch in
        /// PSTX_FormClosing absorbs.
        /// </summary>
        System.Diagnostics.Process _hmiExeProcess;

        /// <summary>
        /// These flags only choose which background image a button shows next. Indicator colors
        /// come from the driver through refresh_DI. STOP starts true to match the stop_closed image
        /// set in InitializeComponent and the DI_STOP value assigned in PSTX_Load; the others start
        /// false to match their "open" images.
        /// </summary>
        bool start_signal_is_active = false, stop_signal_is_active = true,
            in0_signal_is_active = false, in1_signal_is_active = false, in2_signal_is_active = false;

        /// <summary>
        /// Embedded image streams, opened once in PSTX_Load and kept for the life of the form. The
        /// click handlers rewind and decode them each time a button image changes. In0, In1 and In2
        /// all share this stream and _closeImageStream.
        /// </summary>
        System.IO.Stream _openImageStream;
        System.IO.Stream _closeImageStream;
        System.IO.Stream _startOpenImageStream;
        System.IO.Stream _startCloseImageStream;
        System.IO.Stream _stopOpenImageStream;
        System.IO.Stream _stopCloseImageStream;
        /// <summary>
        /// Assembly whose manifest resources supply the image streams.
        /// </summary>
        System.Reflection.Assembly _assembly;
        /// <summary>
        /// "Off" color for every indicator: dark grey RGB(60, 60, 60). It replaces the Red that
        /// InitializeComponent gives the indicators once the first refresh runs.
        /// </summary>
        private Color _default_back_color;
        public PSTX(WrappedMain wrappedMain)
        {
            // Set before InitializeComponent so the off color exists before any refresh method can
            // read it.
            this._default_back_color = Color.FromArgb(60, 60, 60);
            InitializeComponent();
            // The form creates its own driver instance. Only the main object is passed in from
            // outside.
            ptr = new WrappedDigitalIoDriver();
            this.mainPtr = wrappedMain;
        }

        private void PSTX_Load(object sender, EventArgs e)
        {
            // The resource names are "PSTXGUI." plus the file name. If a name does not match an
            // embedded resource, GetManifestResourceStream returns null, and the matching button
            // click then fails when it sets Position.
            _assembly = Assembly.GetExecutingAssembly();
            _startOpenImageStream = _assembly.GetManifestResourceStream("PSTXGUI.start_opened.jpg");
            _startCloseImageStream = _assembly.GetManifestResourceStream("PSTXGUI.start_closed.jpg");
            _stopOpenImageStream = _assembly.GetManifestResourceStream("PSTXGUI.stop_opened.jpg");
            _stopCloseImageStream = _assembly.GetManifestResourceStream("PSTXGUI.stop_closed.jpg");
            _openImageStream = _assembly.GetManifestResourceStream("PSTXGUI.open.jpg");
            _closeImageStream = _assembly.GetManifestResourceStream("PSTXGUI.closed.jpg");
            // The timer is started before the initial DI state is set. Both run on the UI thread,
            // so the first Tick cannot run before this method returns.
            IORefresher.Start();

            // Assigns DI_STOP through the driver's DI property so the stop input starts active,
            // matching stop_signal_is_active = true and the closed STOP image. refresh_DI then
            // paints the input indicators right away instead of waiting for the first tick.
            ptr.DI = WrappedDigitalIoDriver.DI_STOP;
            this.refresh_DI();

            try
            {
                // Starts the external executable from the working directory. Any failure, such as
                // a missing file, is swallowed and the simulator runs without it.
                this._hmiExeProcess = System.Diagnostics.Process.Start("APSim.exe");
                // Waits until the new process's message loop is idle, so that MainWindowHandle
                // refers to a created window before MoveWindow uses it.
                this._hmiExeProcess.WaitForInputIdle();
                // Puts the external window's left edge at this form's right edge (Left + Width)
                // and aligns its top with Top. For example, a form at Left 100 with Width 574
                // places it at x = 674. The width and height arguments are passed as 0, 0.
                MoveWindow(this._hmiExeProcess.MainWindowHandle, Left + Width, Top, 0, 0, true);
            }
            catch
            {

            }

        }

        /// <summary>
        /// Reads each input from the driver and paints its indicator DeepSkyBlue when set or the
        /// off color when clear. It runs on every timer tick, so an indicator lags a driver change
        /// by at most one tick.
        /// </summary>
        private void refresh_DI()
        {
            if (ptr.read_DI(WrappedDigitalIoDriver.DI_START))
            {
                START_PICTUREBOX.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                START_PICTUREBOX.BackColor = _default_back_color;
            }

            // The STOP test is written negated, but the mapping is the same as for the other
            // inputs: set gives blue and clear gives grey.
            if (!ptr.read_DI(WrappedDigitalIoDriver.DI_STOP))
            {
                STOP_PICTUREBOX.BackColor = _default_back_color;
            }
            else
            {
                STOP_PICTUREBOX.BackColor = Color.DeepSkyBlue;
            }


            if (ptr.read_DI(WrappedDigitalIoDriver.DI_0))
            {
                DI_0_PICTUREBOX.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                DI_0_PICTUREBOX.BackColor = _default_back_color;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.DI_1))
            {
                DI_1_PICTUREBOX.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                DI_1_PICTUREBOX.BackColor = _default_back_color;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.DI_2))
            {
                DI_2_PICTUREBOX.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                DI_2_PICTUREBOX.BackColor = _default_back_color;
            }


        }

        /// <summary>
        /// Paints the three relay output indicators from read_DO, using the same blue/grey scheme
        /// as the inputs.
        /// </summary>
        private void refresh_DO()
        {
            if (ptr.read_DO(WrappedDigitalIoDriver.DO_RO0))
            {
                RO0_PICTUREBOX.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RO0_PICTUREBOX.BackColor = _default_back_color;
            }

            if (ptr.read_DO(WrappedDigitalIoDriver.DO_RO1))
            {
                RO1_PICTUREBOX.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RO1_PICTUREBOX.BackColor = _default_back_color;
            }

            if (ptr.read_DO(WrappedDigitalIoDriver.DO_RO2))
            {
                RO2_PICTUREBOX.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RO2_PICTUREBOX.BackColor = _default_back_color;
            }
        }

        /// <summary>
        /// The LED states are also read through read_DO. Ready and Run light lime, Protection
        /// yellow and Fault red, and any LED that is clear shows the off color.
        /// </summary>
        private void refresh_LED()
        {
            if (ptr.read_DO(WrappedDigitalIoDriver.LED_READY))
            {
                READY_PICTUREBOX.BackColor = Color.Lime;
            }
            else
            {
                READY_PICTUREBOX.BackColor = _default_back_color;
            }

            if (ptr.read_DO(WrappedDigitalIoDriver.LED_RUN))
            {
                RUN_PICTUREBOX.BackColor = Color.Lime;
            }
            else
            {
                RUN_PICTUREBOX.BackColor = _default_back_color;
            }

            if (ptr.read_DO(WrappedDigitalIoDriver.LED_PROTECTION))
            {
                PROTECTION_PICTUREBOX.BackColor = Color.Yellow;
            }
            else
            {
                PROTECTION_PICTUREBOX.BackColor = _default_back_color;
            }

            if (ptr.read_DO(WrappedDigitalIoDriver.LED_FAULT))
            {
                FAULT_PICTUREBOX.BackColor = Color.Red;
            }
            else
            {
                FAULT_PICTUREBOX.BackColor = _default_back_color;
            }


        }

        /// <summary>
        /// Each helper reads only its own group of driver values and paints only its own
        /// indicators. The fault, protection and warning lists are not repainted here; their red
        /// highlighting updates only when those combo boxes redraw their items.
        /// </summary>
        private void refresh_states()
        {
            refresh_DI();
            refresh_DO();
            refresh_LED();
        }


        /// <summary>
        /// WinForms Timer tick. No Interval is set in InitializeComponent, so the default of 100 ms
        /// applies. It runs on the UI thread, so the indicators can be updated directly.
        /// </summary>
        private void IORefresher_Tick(object sender, EventArgs e)
        {
            refresh_states();

            // This is the second half of the close handshake. Once PSTX_FormClosing has called
            // request_shut_down and the driver reports shut_down() as true, Application.Exit
            // raises FormClosing again, and this time the close is allowed.
            if (ptr.shut_down())
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Swaps the START button image, then toggles the driver's start input. The image drawn
        /// shows the new state: from false, the closed image is loaded and the flag becomes true;
        /// the next click loads the opened image and sets the flag back to false.
        /// </summary>
        private void START_BUTTON_Click(object sender, EventArgs e)
        {
            // Disposes the old bitmap before replacing it, so each click does not leave a GDI+
            // image behind. It assumes a background image is already set, which
            // InitializeComponent provides.
            START_BUTTON.BackgroundImage.Dispose();
            if (start_signal_is_active)
            {
                // Rewinds the stream because the previous decode left it at the end, and Bitmap
                // reads from the current position.
                _startOpenImageStream.Position = 0;
                START_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_startOpenImageStream);
            }
            else
            {
                _startCloseImageStream.Position = 0;
                START_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_startCloseImageStream);
            }
            start_signal_is_active = !start_signal_is_active;
            // Only the driver change affects the simulated device. START_PICTUREBOX picks it up on
            // the next tick through refresh_DI.
            ptr.toggle_DI(WrappedDigitalIoDriver.DI_START);
        }
        /// <summary>
        /// Same pattern as START, but it begins active. The first click loads stop_opened, sets the
        /// flag false and toggles DI_STOP off.
        /// </summary>
        private void STOP_BUTTON_Click(object sender, EventArgs e)
        {
            STOP_BUTTON.BackgroundImage.Dispose();
            if (stop_signal_is_active)
            {
                _stopOpenImageStream.Position = 0;
                STOP_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_stopOpenImageStream);
            }
            else
            {
                _stopCloseImageStream.Position = 0;
                STOP_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_stopCloseImageStream);
            }
            stop_signal_is_active = !stop_signal_is_active;
            ptr.toggle_DI(WrappedDigitalIoDriver.DI_STOP);
        }
        /// <summary>
        /// The In0, In1 and In2 handlers follow the same pattern as START, using the shared
        /// open/closed image streams and the DI_0, DI_1 and DI_2 driver inputs.
        /// </summary>
        private void DI0_BUTTON_Click(object sender, EventArgs e)
        {
            IN0_BUTTON.BackgroundImage.Dispose();
            if (in0_signal_is_active)
            {
                _openImageStream.Position = 0;
                IN0_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_openImageStream);
            }
            else
            {
                _closeImageStream.Position = 0;
                IN0_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_closeImageStream);
            }
            in0_signal_is_active = !in0_signal_is_active;
            ptr.toggle_DI(WrappedDigitalIoDriver.DI_0);
        }
        private void DI1_BUTTON_Click(object sender, EventArgs e)
        {
            IN1_BUTTON.BackgroundImage.Dispose();
            if (in1_signal_is_active)
            {
                _openImageStream.Position = 0;
                IN1_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_openImageStream);
            }
            else
            {
                _closeImageStream.Position = 0;
                IN1_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_closeImageStream);
            }
            in1_signal_is_active = !in1_signal_is_active;
            ptr.toggle_DI(WrappedDigitalIoDriver.DI_1);
        }
        private void DI2_BUTTON_Click(object sender, EventArgs e)
        {
            IN2_BUTTON.BackgroundImage.Dispose();
            if (in2_signal_is_active)
            {
                _openImageStream.Position = 0;
                IN2_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_openImageStream);
            }
            else
            {
                _closeImageStream.Position = 0;
                IN2_BUTTON.BackgroundImage = new System.Drawing.Bitmap(_closeImageStream);
            }
            in2_signal_is_active = !in2_signal_is_active;
            ptr.toggle_DI(WrappedDigitalIoDriver.DI_2);
        }

        private void shut_down_sequence()
        {

        }
        /// <summary>
        /// Close handler that works with IORefresher_Tick. On the first user close, shut_down() is
        /// false, so the close is cancelled and a driver shutdown is requested. When the tick later
        /// sees shut_down() true, it calls Application.Exit, which re-enters this handler and lets
        /// the close proceed.
        /// </summary>
        private void PSTX_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The kill is tried on every close attempt. On the second pass the process has
                // already exited, or was never started and the field is null; the exception is
                // caught and ignored.
                this._hmiExeProcess.Kill();
            }
            catch
            {

            }
            
            if (ptr.shut_down())
            {
                shut_down_sequence();
            }
            else
            {
                // Cancelling keeps the form and the timer alive so the tick can watch for the
                // driver's shutdown to complete.
                e.Cancel = true;
                // Asks the driver to begin shutting down. The form does not close here; closing
                // waits for shut_down() to report true on a later tick.
                ptr.request_shut_down();
            }

        }

        /// <summary>
        /// Maps the selected fault text to its driver constant and assigns it through the DI
        /// property. If nothing is selected, SelectedItem as string is null and the switch falls to
        /// default, so the click does nothing.
        /// </summary>
        private void FAULTS_ACTIVE_BUTTON_Click(object sender, EventArgs e)
        {
            // The cases must match the FAULTS_LIST_COMBO_BOX item strings exactly, including case
            // and abbreviations. If an item's text is edited without editing its case here, that
            // item silently stops working.
            switch (FAULTS_LIST_COMBO_BOX.SelectedItem as string)
            {
                case "Phase loss fault":
                    ptr.DI = WrappedDigitalIoDriver.PHASE_LOSS_FAULT;
                    break;

                case "Bad network quality fault":
                    ptr.DI = WrappedDigitalIoDriver.BAD_NETWORK_QUALITY_FAULT;
                    break;

                case "Low supply volt fault":
                    ptr.DI = WrappedDigitalIoDriver.LOW_SUPPLY_VOLTAGE_FAULT;
                    break;

                case "High current fault":
                    ptr.DI = WrappedDigitalIoDriver.HIGH_CURRENT_FAULT;
                    break;

                case "Faulty usage":
                    ptr.DI = WrappedDigitalIoDriver.FAULTY_USAGE;
                    break;

                case "Faulty connection":
                    ptr.DI = WrappedDigitalIoDriver.FAULTY_CONNECTION;
                    break;

                case "Shunt fault":
                    ptr.DI = WrappedDigitalIoDriver.SHUNT_FAULT;
                    break;

                case "Short circ thyr fault":
                    ptr.DI = WrappedDigitalIoDriver.SHORT_CIRCUIT_THYRISTOR_FAULT;
                    break;

                case "Open circ thyr fault":
                    ptr.DI = WrappedDigitalIoDriver.OPEN_CIRCUIT_THYRISTOR_FAULT;
                    break;

                case "Thyr overload fault":
                    ptr.DI = WrappedDigitalIoDriver.THYRISTOR_OVERLOAD_FAULT;
                    break;

                case "Heat sink overtemp fault":
                    ptr.DI = WrappedDigitalIoDriver.HEAT_SINK_OVERTEMPERATURE_FAULT;
                    break;

                case "Unspecified fault":
                    ptr.DI = WrappedDigitalIoDriver.UNSPECIFIED_FAULT;
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Reverse of the Activate handler. It uses the same string-to-constant mapping but calls
        /// clear_DI, so the two switches must be kept in step whenever a fault is added or renamed.
        /// </summary>
        private void FAULTS_INACTIVE_BUTTON_Click(object sender, EventArgs e)
        {
            switch (FAULTS_LIST_COMBO_BOX.SelectedItem as string)
            {
                case "Phase loss fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.PHASE_LOSS_FAULT);
                    break;

                case "Bad network quality fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.BAD_NETWORK_QUALITY_FAULT);
                    break;

                case "Low supply volt fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.LOW_SUPPLY_VOLTAGE_FAULT);
                    break;

                case "High current fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.HIGH_CURRENT_FAULT);
                    break;

                case "Faulty usage":
                    ptr.clear_DI(WrappedDigitalIoDriver.FAULTY_USAGE);
                    break;

                case "Faulty connection":
                    ptr.clear_DI(WrappedDigitalIoDriver.FAULTY_CONNECTION);
                    break;

                case "Shunt fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.SHUNT_FAULT);
                    break;

                case "Short circ thyr fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.SHORT_CIRCUIT_THYRISTOR_FAULT);
                    break;

                case "Open circ thyr fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.OPEN_CIRCUIT_THYRISTOR_FAULT);
                    break;

                case "Thyr overload fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.THYRISTOR_OVERLOAD_FAULT);
                    break;

                case "Heat sink overtemp fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.HEAT_SINK_OVERTEMPERATURE_FAULT);
                    break;

                case "Unspecified fault":
                    ptr.clear_DI(WrappedDigitalIoDriver.UNSPECIFIED_FAULT);
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Clears all twelve fault constants listed in the fault switch, whatever is selected. A
        /// new fault must be added here as well as to both switches and the draw handler.
        /// </summary>
        private void INACTIVATE_ALL_FAULTS_BUTTON_Click(object sender, EventArgs e)
        {
            ptr.clear_DI(WrappedDigitalIoDriver.PHASE_LOSS_FAULT);
            ptr.clear_DI(WrappedDigitalIoDriver.BAD_NETWORK_QUALITY_FAULT);
            ptr.clear_DI(WrappedDigitalIoDriver.LOW_SUPPLY_VOLTAGE_FAULT);
            ptr.clear_DI(WrappedDigitalIoDriver.HIGH_CURRENT_FAULT);
            ptr.clear_DI(WrappedDigitalIoDriver.FAULTY_USAGE);
            ptr.clear_DI(WrappedDigitalIoDriver.FAULTY_CONNECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.SHUNT_FAULT);
            ptr.clear_DI(WrappedDigitalIoDriver.SHORT_CIRCUIT_THYRISTOR_FAULT);
            ptr.clear_DI(WrappedDigitalIoDriver.OPEN_CIRCUIT_THYRISTOR_FAULT);
            ptr.clear_DI(WrappedDigitalIoDriver.THYRISTOR_OVERLOAD_FAULT);
            ptr.clear_DI(WrappedDigitalIoDriver.HEAT_SINK_OVERTEMPERATURE_FAULT);
            ptr.clear_DI(WrappedDigitalIoDriver.UNSPECIFIED_FAULT);
        }

        /// <summary>
        /// Owner-draw handler for the fault list. An item's text is drawn red when its driver
        /// condition reads as set, and black otherwise. Each check pairs a constant with a fixed
        /// item index, so index 0 must stay "Phase loss fault", and so on to index 11, "Unspecified
        /// fault".
        /// </summary>
        private void FAULTS_LIST_COMBO_BOX_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Paints the item background, including the selection highlight, before the text is
            // drawn over it.
            e.DrawBackground();
            // Black and Red are shared static brushes from Brushes, so they are not disposed after
            // use.
            Brush myBrush = Brushes.Black;
            // The indices are distinct, so at most one of these checks can match a given item. For
            // example, when drawing index 3, only HIGH_CURRENT_FAULT decides between red and
            // black.
            if (ptr.read_DI(WrappedDigitalIoDriver.PHASE_LOSS_FAULT) && e.Index == 0)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.BAD_NETWORK_QUALITY_FAULT) && e.Index == 1)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.LOW_SUPPLY_VOLTAGE_FAULT) && e.Index == 2)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.HIGH_CURRENT_FAULT) && e.Index == 3)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.FAULTY_USAGE) && e.Index == 4)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.FAULTY_CONNECTION) && e.Index == 5)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.SHUNT_FAULT) && e.Index == 6)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.SHORT_CIRCUIT_THYRISTOR_FAULT) && e.Index == 7)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.OPEN_CIRCUIT_THYRISTOR_FAULT) && e.Index == 8)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.THYRISTOR_OVERLOAD_FAULT) && e.Index == 9)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.HEAT_SINK_OVERTEMPERATURE_FAULT) && e.Index == 10)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.UNSPECIFIED_FAULT) && e.Index == 11)
            {
                myBrush = Brushes.Red;
            }

            // The text comes from the Items list by index, so the text drawn always comes from the
            // list, whatever the switch strings say.
            string text = ((ComboBox)sender).Items[e.Index].ToString();

            // Draws at the item's top-left corner with the combo box's own font, without clipping
            // or alignment.
            e.Graphics.DrawString(text, ((Control)sender).Font, myBrush, e.Bounds.X, e.Bounds.Y);
        }

        /// <summary>
        /// Protection counterpart of FAULTS_ACTIVE_BUTTON_Click. It covers 23 protection items,
        /// matched by exact text, with null or unknown selections falling to default.
        /// </summary>
        private void PROTECTIONS_ACTIVE_BUTTON_Click(object sender, EventArgs e)
        {
            switch (PROTECTIONS_LIST_COMBO_BOX.SelectedItem as string)
            {
                case "EOL protection":
                    ptr.DI = WrappedDigitalIoDriver.EOL_PROTECTION;
                    break;

                case "Locked rotor protection":
                    ptr.DI = WrappedDigitalIoDriver.LOCKED_ROTOR_PROTECTION;
                    break;

                case "Max no of starts per hour":
                    ptr.DI = WrappedDigitalIoDriver.MAX_NBR_OF_STARTS_PER_HOUR;
                    break;

                case "Curr underload protection":
                    ptr.DI = WrappedDigitalIoDriver.CURRENT_UNDERLOAD_PROTECTION;
                    break;

                case "Pwr factor underload prot":
                    ptr.DI = WrappedDigitalIoDriver.POWER_FACTOR_UNDERLOAD_PROTECTION;
                    break;

                case "Curr imbalance protection":
                    ptr.DI = WrappedDigitalIoDriver.CURRENT_IMBALANCE_PROTECTION;
                    break;

                case "Over voltage protection":
                    ptr.DI = WrappedDigitalIoDriver.OVER_VOLTAGE_PROTECTION;
                    break;

                case "Under voltage protection":
                    ptr.DI = WrappedDigitalIoDriver.UNDER_VOLTAGE_PROTECTION;
                    break;

                case "Volt imbalance protection":
                    ptr.DI = WrappedDigitalIoDriver.VOLTAGE_IMBALANCE_PROTECTION;
                    break;

                case "Phase reversal protection":
                    ptr.DI = WrappedDigitalIoDriver.PHASE_REVERSAL_PROTECTION;
                    break;

                case "Freq range protection":
                    ptr.DI = WrappedDigitalIoDriver.FREQUENCY_RANGE_PROTECTION;
                    break;

                case "Bypass open protection":
                    ptr.DI = WrappedDigitalIoDriver.BYPASS_OPEN_PROTECTION;
                    break;

                case "Volt outputs protection":
                    ptr.DI = WrappedDigitalIoDriver.VOLTAGE_OUTPUTS_PROTECTION;
                    break;

                case "PTC protection":
                    ptr.DI = WrappedDigitalIoDriver.PTC_PROTECTION;
                    break;

                case "PT100 protection":
                    ptr.DI = WrappedDigitalIoDriver.PT100_PROTECTION;
                    break;

                case "User defined protection":
                    ptr.DI = WrappedDigitalIoDriver.USER_DEFINED_PROTECTION;
                    break;

                case "Earth fault protection":
                    ptr.DI = WrappedDigitalIoDriver.EARTH_FAULT_PROTECTION;
                    break;

                // The shortened item text "Too long curr limit prot" maps to
                // TOO_LONG_TIME_AT_CURRENT_LIMIT, a constant whose name does not follow the
                // _PROTECTION pattern used by the others.
                case "Too long curr limit prot":
                    ptr.DI = WrappedDigitalIoDriver.TOO_LONG_TIME_AT_CURRENT_LIMIT;
                    break;

                case "Too long start time prot":
                    ptr.DI = WrappedDigitalIoDriver.TOO_LONG_START_TIME_PROTECTION;
                    break;

                case "Auto restart timeout prot":
                    ptr.DI = WrappedDigitalIoDriver.AUTO_RESTART_TIMEOUT_PROTECTION;
                    break;

                case "HMI com failure protection":
                    ptr.DI = WrappedDigitalIoDriver.HMI_COM_FAILURE_PROTECTION;
                    break;

                case "Fieldbus com failure prot":
                    ptr.DI = WrappedDigitalIoDriver.FIELDBUS_COM_FAILURE_PROTECTION;
                    break;

                case "Ext IO com failure prot":
                    ptr.DI = WrappedDigitalIoDriver.EXTENSION_IO_COM_FAILURE_PROTECTION;
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the selected protection through clear_DI, using the same text-to-constant pairs
        /// as the Activate handler.
        /// </summary>
        private void PROTECTIONS_INACTIVE_BUTTON_Click(object sender, EventArgs e)
        {
            switch (PROTECTIONS_LIST_COMBO_BOX.SelectedItem as string)
            {
                case "EOL protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.EOL_PROTECTION);
                    break;

                case "Locked rotor protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.LOCKED_ROTOR_PROTECTION);
                    break;

                case "Max no of starts per hour":
                    ptr.clear_DI(WrappedDigitalIoDriver.MAX_NBR_OF_STARTS_PER_HOUR);
                    break;

                case "Curr underload protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.CURRENT_UNDERLOAD_PROTECTION);
                    break;

                case "Pwr factor underload prot":
                    ptr.clear_DI(WrappedDigitalIoDriver.POWER_FACTOR_UNDERLOAD_PROTECTION);
                    break;

                case "Curr imbalance protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.CURRENT_IMBALANCE_PROTECTION);
                    break;

                case "Over voltage protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.OVER_VOLTAGE_PROTECTION);
                    break;

                case "Under voltage protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.UNDER_VOLTAGE_PROTECTION);
                    break;

                case "Volt imbalance protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.VOLTAGE_IMBALANCE_PROTECTION);
                    break;

                case "Phase reversal protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.PHASE_REVERSAL_PROTECTION);
                    break;

                case "Freq range protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.FREQUENCY_RANGE_PROTECTION);
                    break;

                case "Bypass open protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.BYPASS_OPEN_PROTECTION);
                    break;

                case "Volt outputs protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.VOLTAGE_OUTPUTS_PROTECTION);
                    break;

                case "PTC protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.PTC_PROTECTION);
                    break;

                case "PT100 protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.PT100_PROTECTION);
                    break;

                case "User defined protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.USER_DEFINED_PROTECTION);
                    break;

                case "Earth fault protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.EARTH_FAULT_PROTECTION);
                    break;

                case "Too long curr limit prot":
                    ptr.clear_DI(WrappedDigitalIoDriver.TOO_LONG_TIME_AT_CURRENT_LIMIT);
                    break;

                case "Too long start time prot":
                    ptr.clear_DI(WrappedDigitalIoDriver.TOO_LONG_START_TIME_PROTECTION);
                    break;

                case "Auto restart timeout prot":
                    ptr.clear_DI(WrappedDigitalIoDriver.AUTO_RESTART_TIMEOUT_PROTECTION);
                    break;

                case "HMI com failure protection":
                    ptr.clear_DI(WrappedDigitalIoDriver.HMI_COM_FAILURE_PROTECTION);
                    break;

                case "Fieldbus com failure prot":
                    ptr.clear_DI(WrappedDigitalIoDriver.FIELDBUS_COM_FAILURE_PROTECTION);
                    break;

                case "Ext IO com failure prot":
                    ptr.clear_DI(WrappedDigitalIoDriver.EXTENSION_IO_COM_FAILURE_PROTECTION);
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Clears all 23 protection constants one after another, independent of the current
        /// selection.
        /// </summary>
        private void INACTIVATE_ALL_PROTECTIONS_BUTTON_Click(object sender, EventArgs e)
        {
            ptr.clear_DI(WrappedDigitalIoDriver.EOL_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.LOCKED_ROTOR_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.MAX_NBR_OF_STARTS_PER_HOUR);
            ptr.clear_DI(WrappedDigitalIoDriver.CURRENT_UNDERLOAD_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.POWER_FACTOR_UNDERLOAD_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.CURRENT_IMBALANCE_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.OVER_VOLTAGE_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.UNDER_VOLTAGE_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.VOLTAGE_IMBALANCE_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.PHASE_REVERSAL_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.FREQUENCY_RANGE_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.BYPASS_OPEN_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.VOLTAGE_OUTPUTS_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.PTC_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.PT100_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.USER_DEFINED_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.EARTH_FAULT_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.TOO_LONG_TIME_AT_CURRENT_LIMIT);
            ptr.clear_DI(WrappedDigitalIoDriver.TOO_LONG_START_TIME_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.AUTO_RESTART_TIMEOUT_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.HMI_COM_FAILURE_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.FIELDBUS_COM_FAILURE_PROTECTION);
            ptr.clear_DI(WrappedDigitalIoDriver.EXTENSION_IO_COM_FAILURE_PROTECTION);
        }

        /// <summary>
        /// Draws protection items in red when active. The checks assume the item order set up in
        /// InitializeComponent: index 0 is "EOL protection" and index 22 is "Ext IO com failure
        /// prot".
        /// </summary>
        private void PROTECTIONS_LIST_COMBO_BOX_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush myBrush = Brushes.Black;

            if (ptr.read_DI(WrappedDigitalIoDriver.EOL_PROTECTION) && e.Index == 0)
            {
                myBrush = Brushes.Red;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.LOCKED_ROTOR_PROTECTION) && e.Index == 1)
            {
                myBrush = Brushes.Red;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.MAX_NBR_OF_STARTS_PER_HOUR) && e.Index == 2)
            {
                myBrush = Brushes.Red;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.CURRENT_UNDERLOAD_PROTECTION) && e.Index == 3)
            {
                myBrush = Brushes.Red;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.POWER_FACTOR_UNDERLOAD_PROTECTION) && e.Index == 4)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.CURRENT_IMBALANCE_PROTECTION) && e.Index == 5)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.OVER_VOLTAGE_PROTECTION) && e.Index == 6)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.UNDER_VOLTAGE_PROTECTION) && e.Index == 7)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.VOLTAGE_IMBALANCE_PROTECTION) && e.Index == 8)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.PHASE_REVERSAL_PROTECTION) && e.Index == 9)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.FREQUENCY_RANGE_PROTECTION) && e.Index == 10)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.BYPASS_OPEN_PROTECTION) && e.Index == 11)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.VOLTAGE_OUTPUTS_PROTECTION) && e.Index == 12)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.PTC_PROTECTION) && e.Index == 13)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.PT100_PROTECTION) && e.Index == 14)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.USER_DEFINED_PROTECTION) && e.Index == 15)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.EARTH_FAULT_PROTECTION) && e.Index == 16)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.TOO_LONG_TIME_AT_CURRENT_LIMIT) && e.Index == 17)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.TOO_LONG_START_TIME_PROTECTION) && e.Index == 18)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.AUTO_RESTART_TIMEOUT_PROTECTION) && e.Index == 19)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.HMI_COM_FAILURE_PROTECTION) && e.Index == 20)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.FIELDBUS_COM_FAILURE_PROTECTION) && e.Index == 21)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.EXTENSION_IO_COM_FAILURE_PROTECTION) && e.Index == 22)
            {
                myBrush = Brushes.Red;
            }

            string text = ((ComboBox)sender).Items[e.Index].ToString();

            e.Graphics.DrawString(text, ((Control)sender).Font, myBrush, e.Bounds.X, e.Bounds.Y);
        }

        /// <summary>
        /// Warning counterpart of the fault and protection Activate handlers. It covers 16 warning
        /// items, matched by exact text.
        /// </summary>
        private void WARNINGS_ACTIVE_BUTTON_Click(object sender, EventArgs e)
        {
            switch (WARNINGS_LIST_COMBO_BOX.SelectedItem as string)
            {
                case "EOL warning":
                    ptr.DI = WrappedDigitalIoDriver.EOL_WARNING;
                    break;

                case "Locked rotor warning":
                    ptr.DI = WrappedDigitalIoDriver.LOCKED_ROTOR_WARNING;
                    break;

                case "Thyr overload warning":
                    ptr.DI = WrappedDigitalIoDriver.THYRISTOR_OVERLOAD_WARNING;
                    break;

                case "Curr underload warning":
                    ptr.DI = WrappedDigitalIoDriver.CURRENT_UNDERLOAD_WARNING;
                    break;

                case "Pwr factor underload warn":
                    ptr.DI = WrappedDigitalIoDriver.POWER_FACTOR_UNDERLOAD_WARNING;
                    break;

                case "Curr imbalance warning":
                    ptr.DI = WrappedDigitalIoDriver.CURRENT_IMBALANCE_WARNING;
                    break;

                case "Over voltage warning":
                    ptr.DI = WrappedDigitalIoDriver.OVER_VOLTAGE_WARNING;
                    break;

                case "Under voltage warning":
                    ptr.DI = WrappedDigitalIoDriver.UNDER_VOLTAGE_WARNING;
                    break;

                case "Volt imbalance warning":
                    ptr.DI = WrappedDigitalIoDriver.VOLTAGE_IMBALANCE_WARNING;
                    break;

                case "EOL time to trip warning":
                    ptr.DI = WrappedDigitalIoDriver.EOL_TIME_TO_TRIP_WARNING;
                    break;

                // The item text "THD(U) warning" must match character for character, including the
                // parentheses, or the THD_WARNING case never runs.
                case "THD(U) warning":
                    ptr.DI = WrappedDigitalIoDriver.THD_WARNING;
                    break;

                case "Short circ thyr warning":
                    ptr.DI = WrappedDigitalIoDriver.SHORT_CIRCUIT_THYRISTOR_WARNING;
                    break;

                case "Nbr of starts limit warning":
                    ptr.DI = WrappedDigitalIoDriver.NBR_OF_STARTS_LIMIT_WARNING;
                    break;

                case "Faulty fan warning":
                    ptr.DI = WrappedDigitalIoDriver.FAULTY_FAN_WARNING;
                    break;

                case "Phase loss warning":
                    ptr.DI = WrappedDigitalIoDriver.PHASE_LOSS_WARNING;
                    break;

                case "Motor run time limit warning":
                    ptr.DI = WrappedDigitalIoDriver.MOTOR_RUN_TIME_LIMIT_WARNING;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the selected warning through clear_DI, mirroring the text-to-constant pairs in
        /// WARNINGS_ACTIVE_BUTTON_Click.
        /// </summary>
        private void WARNINGS_INACTIVE_BUTTON_Click(object sender, EventArgs e)
        {
            switch (WARNINGS_LIST_COMBO_BOX.SelectedItem as string)
            {
                case "EOL warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.EOL_WARNING);
                    break;

                case "Locked rotor warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.LOCKED_ROTOR_WARNING);
                    break;

                case "Thyr overload warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.THYRISTOR_OVERLOAD_WARNING);
                    break;

                case "Curr underload warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.CURRENT_UNDERLOAD_WARNING);
                    break;

                case "Pwr factor underload warn":
                    ptr.clear_DI(WrappedDigitalIoDriver.POWER_FACTOR_UNDERLOAD_WARNING);
                    break;

                case "Curr imbalance warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.CURRENT_IMBALANCE_WARNING);
                    break;

                case "Over voltage warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.OVER_VOLTAGE_WARNING);
                    break;

                case "Under voltage warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.UNDER_VOLTAGE_WARNING);
                    break;

                case "Volt imbalance warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.VOLTAGE_IMBALANCE_WARNING);
                    break;

                case "EOL time to trip warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.EOL_TIME_TO_TRIP_WARNING);
                    break;

                case "THD(U) warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.THD_WARNING);
                    break;

                case "Short circ thyr warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.SHORT_CIRCUIT_THYRISTOR_WARNING);
                    break;

                case "Nbr of starts limit warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.NBR_OF_STARTS_LIMIT_WARNING);
                    break;

                case "Faulty fan warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.FAULTY_FAN_WARNING);
                    break;

                case "Phase loss warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.PHASE_LOSS_WARNING);
                    break;

                case "Motor run time limit warning":
                    ptr.clear_DI(WrappedDigitalIoDriver.MOTOR_RUN_TIME_LIMIT_WARNING);
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Clears all 16 warning constants, regardless of selection or current state.
        /// </summary>
        private void INACTIVATE_ALL_WARNINGS_BUTTON_Click(object sender, EventArgs e)
        {
            ptr.clear_DI(WrappedDigitalIoDriver.EOL_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.LOCKED_ROTOR_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.THYRISTOR_OVERLOAD_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.CURRENT_UNDERLOAD_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.POWER_FACTOR_UNDERLOAD_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.CURRENT_IMBALANCE_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.OVER_VOLTAGE_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.UNDER_VOLTAGE_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.VOLTAGE_IMBALANCE_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.EOL_TIME_TO_TRIP_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.THD_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.SHORT_CIRCUIT_THYRISTOR_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.NBR_OF_STARTS_LIMIT_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.FAULTY_FAN_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.PHASE_LOSS_WARNING);
            ptr.clear_DI(WrappedDigitalIoDriver.MOTOR_RUN_TIME_LIMIT_WARNING);
        }

        /// <summary>
        /// Draws warning items red when active. The indices 0 to 15 follow the item order from
        /// InitializeComponent, from "EOL warning" to "Motor run time limit warning".
        /// </summary>
        private void WARNINGS_LIST_COMBO_BOX_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush myBrush = Brushes.Black;

            if (ptr.read_DI(WrappedDigitalIoDriver.EOL_WARNING) && e.Index == 0)
            {
                myBrush = Brushes.Red;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.LOCKED_ROTOR_WARNING) && e.Index == 1)
            {
                myBrush = Brushes.Red;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.THYRISTOR_OVERLOAD_WARNING) && e.Index == 2)
            {
                myBrush = Brushes.Red;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.CURRENT_UNDERLOAD_WARNING) && e.Index == 3)
            {
                myBrush = Brushes.Red;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.POWER_FACTOR_UNDERLOAD_WARNING) && e.Index == 4)
            {
                myBrush = Brushes.Red;
            }

            if (ptr.read_DI(WrappedDigitalIoDriver.CURRENT_IMBALANCE_WARNING) && e.Index == 5)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.OVER_VOLTAGE_WARNING) && e.Index == 6)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.UNDER_VOLTAGE_WARNING) && e.Index == 7)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.VOLTAGE_IMBALANCE_WARNING) && e.Index == 8)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.EOL_TIME_TO_TRIP_WARNING) && e.Index == 9)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.THD_WARNING) && e.Index == 10)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.SHORT_CIRCUIT_THYRISTOR_WARNING) && e.Index == 11)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.NBR_OF_STARTS_LIMIT_WARNING) && e.Index == 12)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.FAULTY_FAN_WARNING) && e.Index == 13)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.PHASE_LOSS_WARNING) && e.Index == 14)
            {
                myBrush = Brushes.Red;
            }
            if (ptr.read_DI(WrappedDigitalIoDriver.MOTOR_RUN_TIME_LIMIT_WARNING) && e.Index == 15)
            {
                myBrush = Brushes.Red;
            }

            string text = ((ComboBox)sender).Items[e.Index].ToString();

            e.Graphics.DrawString(text, ((Control)sender).Font, myBrush, e.Bounds.X, e.Bounds.Y);
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Assembly curAssembly = Assembly.GetExecutingAssembly();
            MessageBox.Show("Simulator Version: " + curAssembly.GetName().Version.ToString() + "\nPSTX CB Version: " + this.mainPtr.cb_version + "\n\n" +
                "" + curAssembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright,
                           "DRAVEVIO PSTX CB",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
