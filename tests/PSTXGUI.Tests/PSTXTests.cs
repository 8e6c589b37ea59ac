/*
 * NUnit tests that drive the PSTX window on an STA thread and check it against the pins a separate
 * WrappedDigitalIoDriver reads and writes. Show builds and shows the form, StartBoard runs
 * WrappedMain.main() on a thread of its own, and Find, Click and Lamp reach controls by name.
 * WaitFor pumps the message loop while it polls a condition for up to three seconds, so the form
 * can update while a test waits. TearDown clears the inputs from DI_START to
 * MOTOR_RUN_TIME_LIMIT_WARNING, stops a started board, closes the form and restores the working
 * directory, so each test starts from cleared pins.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using PSTXWrapper;

namespace PSTXGUI.Tests
{
    [TestFixture, RequiresSTA]
    public class PSTXTests
    {
        /// <summary>
        /// The back colour an unlit lamp is expected to have.
        /// </summary>
        private static readonly Color PanelColor = Color.FromArgb(60, 60, 60);
        private WrappedDigitalIoDriver board;
        private PSTX form;
        /// <summary>
        /// Set only by StartBoard; TearDown shuts down and joins it only when it was set.
        /// </summary>
        private Thread controlBoard;
        /// <summary>
        /// Saved because the Close test changes the working directory; TearDown restores it.
        /// </summary>
        private string currentDirectory;

        [SetUp]
        public void SetUp()
        {
            board = new WrappedDigitalIoDriver();
            currentDirectory = Environment.CurrentDirectory;
        }

        [TearDown]
        public void TearDown()
        {
            // The form's clicks show up on this separate board, so the pins are shared and
            // anything left set would carry into the next test.
            for (int id = WrappedDigitalIoDriver.DI_START; id <= WrappedDigitalIoDriver.MOTOR_RUN_TIME_LIMIT_WARNING; id++)
            {
                board.clear_DI(id);
            }
            if (controlBoard != null)
            {
                // Shut down is requested before the join so main() can return; Join gives up after
                // three seconds rather than hanging the run.
                board.request_shut_down();
                controlBoard.Join(3000);
            }
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            board.Dispose();
            Environment.CurrentDirectory = currentDirectory;
        }

        private void Show(WrappedMain wrappedMain)
        {
            form = new PSTX(wrappedMain);
            form.Show();
            // Lets the form handle the messages queued by Show before the test inspects it.
            Application.DoEvents();
        }

        private WrappedMain StartBoard(Action<int> returned)
        {
            WrappedMain wrappedMain = new WrappedMain();
            // main()'s return value is handed to the callback so a test can check it.
            controlBoard = new Thread(() => returned(wrappedMain.main()));
            controlBoard.Start();
            return wrappedMain;
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches child controls recursively and takes the first match; an unknown name gives
            // an empty array and so an IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        private Color Lamp(string name)
        {
            // A lamp is the control named NAME_PICTUREBOX, and its state is read from its
            // BackColor.
            return Find<Control>(name + "_PICTUREBOX").BackColor;
        }

        private static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checked once more after the loop so a condition met at the deadline still counts;
            // false means it stayed unmet for about three seconds.
            return condition();
        }

        private List<int> ActiveFaultsProtectionsAndWarnings()
        {
            List<int> active = new List<int>();
            // Starts at PHASE_LOSS_FAULT, so no id below it, such as the Start and Stop inputs,
            // ever counts as active.
            for (int id = WrappedDigitalIoDriver.PHASE_LOSS_FAULT; id <= WrappedDigitalIoDriver.MOTOR_RUN_TIME_LIMIT_WARNING; id++)
            {
                if (board.read_DI(id))
                {
                    active.Add(id);
                }
            }
            return active;
        }

        [Test]
        public void Start_ShownWindowSetsTheStopInputAndLightsItsLamp()
        {
            Show(new WrappedMain());

            // Shown without a running board, so only the form itself can have set DI_STOP.
            Assert.IsTrue(board.read_DI(WrappedDigitalIoDriver.DI_STOP));
            Assert.AreEqual(Color.DeepSkyBlue, Lamp("STOP"));
        }

        [Test]
        public void Inputs_EachButtonTogglesItsInputAndTheLampFollowsOnTheNextTick()
        {
            Show(new WrappedMain());
            string[] buttons = { "START_BUTTON", "STOP_BUTTON", "IN0_BUTTON", "IN1_BUTTON", "IN2_BUTTON" };
            string[] lamps = { "START", "STOP", "DI_0", "DI_1", "DI_2" };

            // The button and lamp arrays are indexed by the input id, which holds only while
            // DI_START is 0 and the ids up to DI_2 are consecutive.
            for (int input = WrappedDigitalIoDriver.DI_START; input <= WrappedDigitalIoDriver.DI_2; input++)
            {
                // Two clicks per input check both the off-to-on and the on-to-off change.
                for (int click = 0; click < 2; click++)
                {
                    bool expected = !board.read_DI(input);
                    Image replaced = Find<Button>(buttons[input]).BackgroundImage;
                    Click(buttons[input]);
                    Assert.AreEqual(expected, board.read_DI(input), buttons[input]);
                    // Reading Width of a disposed Image throws ArgumentException, so this proves
                    // the click disposed the background image it replaced.
                    Assert.Throws<ArgumentException>(() => replaced.Width.ToString(), "the replaced image of " + buttons[input] + " is freed");
                    string lamp = lamps[input];
                    // Polled rather than asserted at once, because the lamp catches up only when
                    // the form next updates.
                    Assert.IsTrue(WaitFor(() => Lamp(lamp) == (expected ? Color.DeepSkyBlue : PanelColor)), lamp);
                }
            }
        }

        /// <summary>
        /// Checks one list panel; itemsAndInputs alternates a combo item with the one input it must
        /// set, e.g. "Phase loss fault" then PHASE_LOSS_FAULT. Each pair is activated and
        /// deactivated, then every item is activated and the deactivate-all button must clear them,
        /// and last a typed name must change nothing.
        /// </summary>
        private void AssertListJob(string list, string deactivateAll, params object[] itemsAndInputs)
        {
            Show(new WrappedMain());
            ComboBox combo = Find<ComboBox>(list + "_LIST_COMBO_BOX");
            for (int i = 0; i < itemsAndInputs.Length; i += 2)
            {
                combo.SelectedItem = itemsAndInputs[i];
                Click(list + "_ACTIVE_BUTTON");
                CollectionAssert.AreEqual(new[] { itemsAndInputs[i + 1] }, ActiveFaultsProtectionsAndWarnings(), "Activate " + itemsAndInputs[i]);
                Click(list + "_INACTIVE_BUTTON");
                CollectionAssert.IsEmpty(ActiveFaultsProtectionsAndWarnings(), "Deactivate " + itemsAndInputs[i]);
            }

            foreach (object item in combo.Items)
            {
                combo.SelectedItem = item;
                Click(list + "_ACTIVE_BUTTON");
            }
            // A count below the item count means two items set the same input or an item set none.
            Assert.AreEqual(combo.Items.Count, ActiveFaultsProtectionsAndWarnings().Count, "each item sets an input of its own");
            Click(deactivateAll);
            CollectionAssert.IsEmpty(ActiveFaultsProtectionsAndWarnings(), deactivateAll);

            // The first item stays active so the last check can tell that the typed text neither
            // activated another input nor deactivated this one.
            combo.SelectedItem = itemsAndInputs[0];
            Click(list + "_ACTIVE_BUTTON");
            combo.SelectedIndex = -1;
            combo.Text = "Not one of the items";
            Click(list + "_ACTIVE_BUTTON");
            Click(list + "_INACTIVE_BUTTON");
            CollectionAssert.AreEqual(new[] { itemsAndInputs[1] }, ActiveFaultsProtectionsAndWarnings(), "a typed name changes nothing");
        }

        [Test]
        public void Faults_ActivateDeactivateAndDeactivateAll()
        {
            AssertListJob("FAULTS", "INACTIVE_ALL_FAULTS_BUTTON",
                "Phase loss fault", WrappedDigitalIoDriver.PHASE_LOSS_FAULT);
        }

        [Test]
        public void Protections_ActivateDeactivateAndDeactivateAll()
        {
            AssertListJob("PROTECTIONS", "INACTIVATE_ALL_PROTECTIONS_BUTTON",
                "EOL protection", WrappedDigitalIoDriver.EOL_PROTECTION);
        }

        [Test]
        public void Warnings_ActivateDeactivateAndDeactivateAll()
        {
            AssertListJob("WARNINGS", "INACTIVATE_ALL_WARNINGS_BUTTON",
                "EOL warning", WrappedDigitalIoDriver.EOL_WARNING,
                "Faulty fan warning", WrappedDigitalIoDriver.FAULTY_FAN_WARNING);
        }

        [Test]
        public void OutputsAndLeds_ShowWhatTheRunningBoardSets()
        {
            // The callback ignores main()'s result; this test needs the board only to drive the
            // LEDs and outputs.
            Show(StartBoard(result => { }));

            Find<ComboBox>("FAULTS_LIST_COMBO_BOX").SelectedItem = "Shunt fault";
            Click("FAULTS_ACTIVE_BUTTON");
            Assert.IsTrue(WaitFor(() => Lamp("FAULT") == Color.Red && Lamp("READY") == PanelColor), "an active fault");

            Click("INACTIVE_ALL_FAULTS_BUTTON");
            // Stop is already set by showing the window, so this click puts both Start and Stop
            // on.
            Click("START_BUTTON");
            Assert.IsTrue(WaitFor(() => Lamp("RUN") == Color.Lime && Lamp("RO0") == Color.DeepSkyBlue && Lamp("READY") == Color.Lime), "Start and Stop on");
        }

        [Test]
        public void Close_FirstCloseAsksTheBoardToShutDown_ThenTheNextTickClosesTheWindowAndTheHmiPanel()
        {
            // Points the working directory at the test output folder before the form is built;
            // TearDown puts it back.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // -1 so a main() that never reported stays distinct from the expected 0.
            int mainResult = -1;
            Show(StartBoard(result => mainResult = result));
            // Reads the private _hmiExeProcess field by reflection, so renaming that field breaks
            // this test.
            Process hmiPanel = (Process)typeof(PSTX).GetField("_hmiExeProcess", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.IsFalse(hmiPanel.HasExited, "APSim.exe started");

            form.Close();
            // Checked straight after Close, while the board is still being asked to shut down.
            Assert.IsTrue(form.Visible, "the first Close is cancelled");
            Assert.IsTrue(controlBoard.Join(3000), "the board's main() returns");
            Assert.AreEqual(0, mainResult);
            Assert.IsTrue(hmiPanel.WaitForExit(3000), "APSim.exe ends");
            Assert.IsTrue(WaitFor(() => form.IsDisposed), "the next tick closes the window");
        }

        [Test]
        public void Dispose_ASecondDisposeFreesNothingAgain()
        {
            WrappedDigitalIoDriver driver = new WrappedDigitalIoDriver();
            WrappedMain wrappedMain = new WrappedMain();
            driver.Dispose();
            wrappedMain.Dispose();
            driver.Dispose();
            // Passes only if neither second Dispose throws; there is no assertion.
            wrappedMain.Dispose();
        }

        [Test]
        public void About_ShowsTheVersionsAndTheCopyright()
        {
            WrappedMain wrappedMain = new WrappedMain();
            Show(wrappedMain);
            string text = null;
            // A WinForms timer still ticks inside the modal box's message loop, which is how the
            // box is read and closed while PerformClick is blocked.
            System.Windows.Forms.Timer reader = new System.Windows.Forms.Timer { Interval = 100 };
            reader.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box != form)
                    {
                        FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // Takes the private msgbox_text field when the box's type has one,
                        // otherwise the box's caption.
                        text = message == null ? box.Text : (string)message.GetValue(box);
                        reader.Stop();
                        box.Close();
                        return;
                    }
                }
            };
            reader.Start();
            ((ToolStripMenuItem)Find<MenuStrip>("menuStrip1").Items[0]).DropDownItems[0].PerformClick();
            // Stopped again in case the box closed before a tick read it, so the timer does not
            // outlive the test.
            reader.Stop();

            Assembly simulator = typeof(PSTX).Assembly;
            StringAssert.Contains("Simulator Version: " + simulator.GetName().Version, text);
            StringAssert.Contains("PSTX CB Version: " + wrappedMain.cb_version, text);
            StringAssert.Contains(simulator.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, text);
        }
    }
}
