/*
 * Wraps a native digital I/O driver object in a managed, disposable class that addresses each
 * input, output and status line by a small integer id. The constructor creates and initialises the
 * native object, every other method passes its pointer to a Module1 function, and Dispose shuts
 * the driver down and frees it. Each method translates a public id into a native GPIO constant
 * case by case. read_DI, the DI setter and clear_DI accept ids 0–4 and 12–63 except 61, read_DO
 * accepts 5–11, and toggle_DI acts only on 0–4. A method ignores any id it does not list, or reads
 * it as false.
 */
using System;

namespace PSTXWrapper
{
    /// <summary>
    /// Owns one native driver through ptr from construction until Dispose. The class declares no
    /// finalizer, so the native object is released only when a caller disposes the wrapper.
    /// </summary>
    public unsafe class WrappedDigitalIoDriver : IDisposable
    {
        /// <summary>
        /// Public ids for the lines. They are mutable static fields, not constants, so they cannot
        /// be case labels. The switches below repeat their values as literals, and changing a value
        /// here means changing the matching case in every switch. Ids 0 and 1 are the start and
        /// stop inputs.
        /// </summary>
        public static int DI_START = 0;
        public static int DI_STOP = 1;
        /// <summary>
        /// DI_0, DI_1 and DI_2 take ids 2, 3 and 4, so each public id is the digit in the name plus
        /// two. Ids 0–4 are the only lines that every input method, toggle_DI included, handles.
        /// </summary>
        public static int DI_0 = 2;
        public static int DI_1 = 3;
        public static int DI_2 = 4;
        /// <summary>
        /// Ids 5–11 are the lines that read_DO accepts. No input method has a case for them, so
        /// they cannot be set, cleared or toggled through this class.
        /// </summary>
        public static int DO_RO0 = 5;
        public static int DO_RO1 = 6;
        public static int DO_RO2 = 7;
        /// <summary>
        /// The four LED ids, 8–11, follow the three DO ids. After read_DO shifts by DO_RO0 they
        /// become cases 3–6.
        /// </summary>
        public static int LED_READY = 8;
        public static int LED_RUN = 9;
        public static int LED_PROTECTION = 10;
        public static int LED_FAULT = 11;
        /// <summary>
        /// Ids 12–23 are the fault flags. The input methods treat them like inputs, so they can be
        /// read, set and cleared, but not toggled.
        /// </summary>
        public static int PHASE_LOSS_FAULT = 12;
        public static int BAD_NETWORK_QUALITY_FAULT = 13;
        public static int LOW_SUPPLY_VOLTAGE_FAULT = 14;
        public static int HIGH_CURRENT_FAULT = 15;
        public static int FAULTY_USAGE = 16;
        public static int FAULTY_CONNECTION = 17;
        public static int SHUNT_FAULT = 18;
        public static int SHORT_CIRCUIT_THYRISTOR_FAULT = 19;
        public static int OPEN_CIRCUIT_THYRISTOR_FAULT = 20;
        public static int THYRISTOR_OVERLOAD_FAULT = 21;
        public static int HEAT_SINK_OVERTEMPERATURE_FAULT = 22;
        public static int UNSPECIFIED_FAULT = 23;
        /// <summary>
        /// Protection ids run from 24 to 46 with no gap.
        /// </summary>
        public static int EOL_PROTECTION = 24;
        public static int LOCKED_ROTOR_PROTECTION = 25;
        public static int MAX_NBR_OF_STARTS_PER_HOUR = 26;
        public static int CURRENT_UNDERLOAD_PROTECTION = 27;
        public static int POWER_FACTOR_UNDERLOAD_PROTECTION = 28;
        public static int CURRENT_IMBALANCE_PROTECTION = 29;
        public static int OVER_VOLTAGE_PROTECTION = 30;
        public static int UNDER_VOLTAGE_PROTECTION = 31;
        public static int VOLTAGE_IMBALANCE_PROTECTION = 32;
        public static int PHASE_REVERSAL_PROTECTION = 33;
        public static int FREQUENCY_RANGE_PROTECTION = 34;
        public static int BYPASS_OPEN_PROTECTION = 35;
        public static int VOLTAGE_OUTPUTS_PROTECTION = 36;
        public static int PTC_PROTECTION = 37;
        public static int PT100_PROTECTION = 38;
        public static int USER_DEFINED_PROTECTION = 39;
        public static int EARTH_FAULT_PROTECTION = 40;
        public static int TOO_LONG_TIME_AT_CURRENT_LIMIT = 41;
        public static int TOO_LONG_START_TIME_PROTECTION = 42;
        public static int AUTO_RESTART_TIMEOUT_PROTECTION = 43;
        public static int HMI_COM_FAILURE_PROTECTION = 44;
        public static int FIELDBUS_COM_FAILURE_PROTECTION = 45;
        public static int EXTENSION_IO_COM_FAILURE_PROTECTION = 46;
        /// <summary>
        /// Warning ids start at 47 and run to 60, and then continue at 62.
        /// </summary>
        public static int EOL_WARNING = 47;
        public static int LOCKED_ROTOR_WARNING = 48;
        public static int THYRISTOR_OVERLOAD_WARNING = 49;
        public static int CURRENT_UNDERLOAD_WARNING = 50;
        public static int POWER_FACTOR_UNDERLOAD_WARNING = 51;
        public static int CURRENT_IMBALANCE_WARNING = 52;
        public static int OVER_VOLTAGE_WARNING = 53;
        public static int UNDER_VOLTAGE_WARNING = 54;
        public static int VOLTAGE_IMBALANCE_WARNING = 55;
        public static int EOL_TIME_TO_TRIP_WARNING = 56;
        public static int THD_WARNING = 57;
        public static int SHORT_CIRCUIT_THYRISTOR_WARNING = 58;
        public static int NBR_OF_STARTS_LIMIT_WARNING = 59;
        public static int FAULTY_FAN_WARNING = 60;
        /// <summary>
        /// No field takes the value 61, and no switch has a case for it, so 61 falls to each
        /// method's default behaviour: false from read_DI and no native call elsewhere.
        /// </summary>
        public static int PHASE_LOSS_WARNING = 62;
        public static int MOTOR_RUN_TIME_LIMIT_WARNING = 63;
        /// <summary>
        /// Native driver handle. The constructor sets it, and release_driver resets it to null,
        /// which also serves as the released marker.
        /// </summary>
        private DigitalIoDriver* ptr;
        /// <summary>
        /// Managed record that request_shut_down was called. Only shut_down reads it, and nothing
        /// copies it back from the native side.
        /// </summary>
        private bool shut_down_requested;

        /// <summary>
        /// create and init run in that order because init needs the pointer that create returns. No
        /// other method calls init, so each wrapper initialises its driver exactly once.
        /// </summary>
        public WrappedDigitalIoDriver()
        {
            ptr = PSTXWrapper.Module1.create_DigitalIoDriver();
            this.shut_down_requested = false;
            PSTXWrapper.Module1.init_DigitalIoDriver(ptr);
        }

        /// <summary>
        /// Issues shut_down while the native object still exists and frees it only afterwards,
        /// since shut_down needs a live object. The null check and the later null assignment make
        /// repeated calls harmless: calling Dispose twice reaches the native calls only once.
        /// </summary>
        private void release_driver()
        {
            if (ptr != null)
            {
                PSTXWrapper.Module1.shut_down(ptr);
                PSTXWrapper.Module1.delete(ptr, 107u);
                // Without this reset, a second release would pass an already deleted pointer to
                // shut_down and delete.
                this.ptr = null;
            }
        }

        /// <summary>
        /// MarshalAs U1 passes the bool to native callers as a single byte. This method reports
        /// only the managed flag: it stays false until request_shut_down is called on this wrapper,
        /// then stays true, and it never queries the driver.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool shut_down()
        {
            return shut_down_requested;
        }

        /// <summary>
        /// Forwards the request to the native driver first and sets the flag only afterwards. If
        /// the native call throws, shut_down keeps returning false.
        /// </summary>
        public void request_shut_down()
        {
            PSTXWrapper.Module1.request_shut_down(ptr);
            shut_down_requested = true;
        }

        /// <summary>
        /// Reads one input or status flag by public id. Each case maps the id to its Module1 GPIO
        /// constant, whose native value need not equal the id. Unlisted ids return false without a
        /// driver call: the outputs 5–11, 61, negatives and anything above 63. A false result
        /// therefore does not distinguish an unknown id from a clear line.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool read_DI(int gpio_id)
        {
            // Every case assigns result before the single return. The default branch is what keeps
            // it definitely assigned, so it cannot be removed.
            bool result;
            switch (gpio_id)
            {
                // Ids 0–4 are the physical inputs, e.g. read_DI(2) reads GPIO_DI_0.
                case 0:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_DI_START);
                    break;
                case 1:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_DI_STOP);
                    break;
                case 2:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_DI_0);
                    break;
                case 3:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_DI_1);
                    break;
                case 4:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_DI_2);
                    break;
                // The cases jump from 4 to 12 because ids 5–11 are outputs. read_DI(5) returns
                // false, and read_DO(5) must be used instead.
                case 12:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_PHASE_LOSS_FAULT);
                    break;
                case 13:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_BAD_NETWORK_QUALITY_FAULT);
                    break;
                case 14:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_LOW_SUPPLY_VOLTAGE_FAULT);
                    break;
                case 15:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_HIGH_CURRENT_FAULT);
                    break;
                case 16:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_FAULTY_USAGE);
                    break;
                case 17:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_FAULTY_CONNECTION);
                    break;
                case 18:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_SHUNT_FAULT);
                    break;
                // Each case keeps the id equal to the public field of the same name, e.g.
                // SHORT_CIRCUIT_THYRISTOR_FAULT = 19 reads GPIO_SHORT_CIRCUIT_THYRISTOR_FAULT.
                case 19:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_SHORT_CIRCUIT_THYRISTOR_FAULT);
                    break;
                case 20:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_OPEN_CIRCUIT_THYRISTOR_FAULT);
                    break;
                case 21:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_THYRISTOR_OVERLOAD_FAULT);
                    break;
                case 22:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_HEAT_SINK_OVERTEMPERATURE_FAULT);
                    break;
                case 23:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_UNSPECIFIED_FAULT);
                    break;
                // Protection flags start here: read_DI(24) reads GPIO_EOL_PROTECTION, which
                // matches EOL_PROTECTION = 24.
                case 24:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_EOL_PROTECTION);
                    break;
                case 25:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_LOCKED_ROTOR_PROTECTION);
                    break;
                case 26:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_MAX_NBR_OF_STARTS_PER_HOUR);
                    break;
                case 27:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_UNDERLOAD_PROTECTION);
                    break;
                case 28:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_POWER_FACTOR_UNDERLOAD_PROTECTION);
                    break;
                case 29:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_IMBALANCE_PROTECTION);
                    break;
                case 30:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_OVER_VOLTAGE_PROTECTION);
                    break;
                case 31:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_UNDER_VOLTAGE_PROTECTION);
                    break;
                case 32:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_VOLTAGE_IMBALANCE_PROTECTION);
                    break;
                case 33:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_PHASE_REVERSAL_PROTECTION);
                    break;
                case 34:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_FREQUENCY_RANGE_PROTECTION);
                    break;
                case 35:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_BYPASS_OPEN_PROTECTION);
                    break;
                case 36:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_VOLTAGE_OUTPUTS_PROTECTION);
                    break;
                case 37:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_PTC_PROTECTION);
                    break;
                case 38:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_PT100_PROTECTION);
                    break;
                case 39:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_USER_DEFINED_PROTECTION);
                    break;
                case 40:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_EARTH_FAULT_PROTECTION);
                    break;
                case 41:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_TOO_LONG_TIME_AT_CURRENT_LIMIT);
                    break;
                case 42:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_TOO_LONG_START_TIME_PROTECTION);
                    break;
                case 43:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_AUTO_RESTART_TIMEOUT_PROTECTION);
                    break;
                case 44:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_HMI_COM_FAILURE_PROTECTION);
                    break;
                case 45:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_FIELDBUS_COM_FAILURE_PROTECTION);
                    break;
                case 46:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_EXTENSION_IO_COM_FAILURE_PROTECTION);
                    break;
                // Ids 47 and above are warning flags, and each case still just forwards to the
                // native read.
                case 47:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_EOL_WARNING);
                    break;
                case 48:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_LOCKED_ROTOR_WARNING);
                    break;
                case 49:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_THYRISTOR_OVERLOAD_WARNING);
                    break;
                case 50:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_UNDERLOAD_WARNING);
                    break;
                case 51:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_POWER_FACTOR_UNDERLOAD_WARNING);
                    break;
                case 52:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_IMBALANCE_WARNING);
                    break;
                case 53:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_OVER_VOLTAGE_WARNING);
                    break;
                case 54:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_UNDER_VOLTAGE_WARNING);
                    break;
                case 55:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_VOLTAGE_IMBALANCE_WARNING);
                    break;
                case 56:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_EOL_TIME_TO_TRIP_WARNING);
                    break;
                case 57:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_THD_WARNING);
                    break;
                case 58:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_SHORT_CIRCUIT_THYRISTOR_WARNING);
                    break;
                case 59:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_NBR_OF_STARTS_LIMIT_WARNING);
                    break;
                case 60:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_FAULTY_FAN_WARNING);
                    break;
                // There is no case 61, so read_DI(61) reaches the default and returns false.
                case 62:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_PHASE_LOSS_WARNING);
                    break;
                case 63:
                    result = PSTXWrapper.Module1.read_DI(ptr, PSTXWrapper.Module1.GPIO_MOTOR_RUN_TIME_LIMIT_WARNING);
                    break;
                // This also covers ids 5–11, so reading an output here always yields false.
                default:
                    result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Reads one output line. The id is first shifted by DO_RO0 so the cases count from zero.
        /// With DO_RO0 = 5, read_DO(11) gives 11 − 5 = 6 and reads GPIO_LED_FAULT, while read_DO(2)
        /// gives −3 and returns false. DO_RO0 is read at call time, so changing that field changes
        /// which ids this method accepts.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool read_DO(int gpio_id)
        {
            // As in read_DI, the default branch keeps result assigned for any id outside the seven
            // cases.
            bool result;
            switch (gpio_id - DO_RO0)
            {
                // Case 0 is id 5 itself, cases 1 and 2 are ids 6 and 7, and cases 3–6 are the LED
                // ids 8–11.
                case 0:
                    result = PSTXWrapper.Module1.read_DO(ptr, PSTXWrapper.Module1.GPIO_DO_RO0);
                    break;
                case 1:
                    result = PSTXWrapper.Module1.read_DO(ptr, PSTXWrapper.Module1.GPIO_DO_RO1);
                    break;
                case 2:
                    result = PSTXWrapper.Module1.read_DO(ptr, PSTXWrapper.Module1.GPIO_DO_RO2);
                    break;
                case 3:
                    result = PSTXWrapper.Module1.read_DO(ptr, PSTXWrapper.Module1.GPIO_LED_READY);
                    break;
                case 4:
                    result = PSTXWrapper.Module1.read_DO(ptr, PSTXWrapper.Module1.GPIO_LED_RUN);
                    break;
                case 5:
                    result = PSTXWrapper.Module1.read_DO(ptr, PSTXWrapper.Module1.GPIO_LED_PROTECTION);
                    break;
                case 6:
                    result = PSTXWrapper.Module1.read_DO(ptr, PSTXWrapper.Module1.GPIO_LED_FAULT);
                    break;
                // After the shift, input ids 0–4 land on −5 to −1 and ids 12–63 on 7–58, so all of
                // them read as false here.
                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Write-only property. The assigned number is an id, not a level, and assigning it sets
        /// that line through set_DI: DI = 2 sets GPIO_DI_0 and DI = 0 sets GPIO_DI_START. There is
        /// no getter, so read_DI must be used to read a line back. Assigning another value never
        /// clears a line; clear_DI does that.
        /// </summary>
        public int DI { set
        {
            // The switch has no default, so an unlisted value (5–11, 61 or out of range) is
            // dropped with no native call and no error.
            switch (value)
            {
                case 0:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_START);
                    break;
                case 1:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_STOP);
                    break;
                case 2:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_0);
                    break;
                case 3:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_1);
                    break;
                case 4:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_2);
                    break;
                // Ids 5–11 are skipped here, as in read_DI, so this property cannot set an output
                // line.
                case 12:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_PHASE_LOSS_FAULT);
                    break;
                case 13:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_BAD_NETWORK_QUALITY_FAULT);
                    break;
                case 14:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_LOW_SUPPLY_VOLTAGE_FAULT);
                    break;
                case 15:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_HIGH_CURRENT_FAULT);
                    break;
                case 16:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_FAULTY_USAGE);
                    break;
                case 17:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_FAULTY_CONNECTION);
                    break;
                case 18:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_SHUNT_FAULT);
                    break;
                // Fault ids 12–23 are set the same way as inputs: DI = 19 sets
                // GPIO_SHORT_CIRCUIT_THYRISTOR_FAULT.
                case 19:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_SHORT_CIRCUIT_THYRISTOR_FAULT);
                    break;
                case 20:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_OPEN_CIRCUIT_THYRISTOR_FAULT);
                    break;
                case 21:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_THYRISTOR_OVERLOAD_FAULT);
                    break;
                case 22:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_HEAT_SINK_OVERTEMPERATURE_FAULT);
                    break;
                case 23:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_UNSPECIFIED_FAULT);
                    break;
                case 24:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_EOL_PROTECTION);
                    break;
                case 25:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_LOCKED_ROTOR_PROTECTION);
                    break;
                case 26:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_MAX_NBR_OF_STARTS_PER_HOUR);
                    break;
                case 27:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_UNDERLOAD_PROTECTION);
                    break;
                case 28:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_POWER_FACTOR_UNDERLOAD_PROTECTION);
                    break;
                case 29:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_IMBALANCE_PROTECTION);
                    break;
                case 30:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_OVER_VOLTAGE_PROTECTION);
                    break;
                case 31:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_UNDER_VOLTAGE_PROTECTION);
                    break;
                case 32:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_VOLTAGE_IMBALANCE_PROTECTION);
                    break;
                case 33:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_PHASE_REVERSAL_PROTECTION);
                    break;
                case 34:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_FREQUENCY_RANGE_PROTECTION);
                    break;
                case 35:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_BYPASS_OPEN_PROTECTION);
                    break;
                case 36:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_VOLTAGE_OUTPUTS_PROTECTION);
                    break;
                case 37:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_PTC_PROTECTION);
                    break;
                case 38:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_PT100_PROTECTION);
                    break;
                case 39:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_USER_DEFINED_PROTECTION);
                    break;
                case 40:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_EARTH_FAULT_PROTECTION);
                    break;
                case 41:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_TOO_LONG_TIME_AT_CURRENT_LIMIT);
                    break;
                case 42:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_TOO_LONG_START_TIME_PROTECTION);
                    break;
                case 43:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_AUTO_RESTART_TIMEOUT_PROTECTION);
                    break;
                case 44:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_HMI_COM_FAILURE_PROTECTION);
                    break;
                case 45:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_FIELDBUS_COM_FAILURE_PROTECTION);
                    break;
                case 46:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_EXTENSION_IO_COM_FAILURE_PROTECTION);
                    break;
                // Warning ids 47–60 follow the protection ids with no gap.
                case 47:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_EOL_WARNING);
                    break;
                case 48:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_LOCKED_ROTOR_WARNING);
                    break;
                case 49:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_THYRISTOR_OVERLOAD_WARNING);
                    break;
                case 50:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_UNDERLOAD_WARNING);
                    break;
                case 51:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_POWER_FACTOR_UNDERLOAD_WARNING);
                    break;
                case 52:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_IMBALANCE_WARNING);
                    break;
                case 53:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_OVER_VOLTAGE_WARNING);
                    break;
                case 54:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_UNDER_VOLTAGE_WARNING);
                    break;
                case 55:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_VOLTAGE_IMBALANCE_WARNING);
                    break;
                case 56:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_EOL_TIME_TO_TRIP_WARNING);
                    break;
                case 57:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_THD_WARNING);
                    break;
                case 58:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_SHORT_CIRCUIT_THYRISTOR_WARNING);
                    break;
                case 59:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_NBR_OF_STARTS_LIMIT_WARNING);
                    break;
                case 60:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_FAULTY_FAN_WARNING);
                    break;
                // Case 62 follows case 60 directly, so DI = 61 does nothing.
                case 62:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_PHASE_LOSS_WARNING);
                    break;
                case 63:
                    PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_MOTOR_RUN_TIME_LIMIT_WARNING);
                    break;
            }
        } }

        /// <summary>
        /// Counterpart of the DI setter: it clears the line the id names and accepts the same ids.
        /// Like the setter it has no default, so an unknown id makes no native call and reports
        /// nothing to the caller.
        /// </summary>
        public void clear_DI(int gpio_id)
        {
            switch (gpio_id)
            {
                case 0:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_START);
                    break;
                case 1:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_STOP);
                    break;
                case 2:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_0);
                    break;
                case 3:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_1);
                    break;
                case 4:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_2);
                    break;
                // There are no cases for 5–11, so clearing an output id has no effect.
                case 12:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_PHASE_LOSS_FAULT);
                    break;
                case 13:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_BAD_NETWORK_QUALITY_FAULT);
                    break;
                case 14:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_LOW_SUPPLY_VOLTAGE_FAULT);
                    break;
                case 15:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_HIGH_CURRENT_FAULT);
                    break;
                case 16:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_FAULTY_USAGE);
                    break;
                case 17:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_FAULTY_CONNECTION);
                    break;
                case 18:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_SHUNT_FAULT);
                    break;
                case 19:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_SHORT_CIRCUIT_THYRISTOR_FAULT);
                    break;
                case 20:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_OPEN_CIRCUIT_THYRISTOR_FAULT);
                    break;
                case 21:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_THYRISTOR_OVERLOAD_FAULT);
                    break;
                case 22:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_HEAT_SINK_OVERTEMPERATURE_FAULT);
                    break;
                case 23:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_UNSPECIFIED_FAULT);
                    break;
                case 24:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_EOL_PROTECTION);
                    break;
                case 25:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_LOCKED_ROTOR_PROTECTION);
                    break;
                case 26:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_MAX_NBR_OF_STARTS_PER_HOUR);
                    break;
                case 27:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_UNDERLOAD_PROTECTION);
                    break;
                case 28:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_POWER_FACTOR_UNDERLOAD_PROTECTION);
                    break;
                case 29:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_IMBALANCE_PROTECTION);
                    break;
                // For example, clear_DI(30) clears GPIO_OVER_VOLTAGE_PROTECTION, matching
                // OVER_VOLTAGE_PROTECTION = 30.
                case 30:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_OVER_VOLTAGE_PROTECTION);
                    break;
                case 31:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_UNDER_VOLTAGE_PROTECTION);
                    break;
                case 32:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_VOLTAGE_IMBALANCE_PROTECTION);
                    break;
                case 33:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_PHASE_REVERSAL_PROTECTION);
                    break;
                case 34:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_FREQUENCY_RANGE_PROTECTION);
                    break;
                case 35:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_BYPASS_OPEN_PROTECTION);
                    break;
                case 36:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_VOLTAGE_OUTPUTS_PROTECTION);
                    break;
                case 37:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_PTC_PROTECTION);
                    break;
                case 38:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_PT100_PROTECTION);
                    break;
                case 39:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_USER_DEFINED_PROTECTION);
                    break;
                case 40:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_EARTH_FAULT_PROTECTION);
                    break;
                case 41:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_TOO_LONG_TIME_AT_CURRENT_LIMIT);
                    break;
                case 42:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_TOO_LONG_START_TIME_PROTECTION);
                    break;
                case 43:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_AUTO_RESTART_TIMEOUT_PROTECTION);
                    break;
                case 44:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_HMI_COM_FAILURE_PROTECTION);
                    break;
                case 45:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_FIELDBUS_COM_FAILURE_PROTECTION);
                    break;
                case 46:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_EXTENSION_IO_COM_FAILURE_PROTECTION);
                    break;
                case 47:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_EOL_WARNING);
                    break;
                case 48:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_LOCKED_ROTOR_WARNING);
                    break;
                case 49:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_THYRISTOR_OVERLOAD_WARNING);
                    break;
                case 50:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_UNDERLOAD_WARNING);
                    break;
                case 51:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_POWER_FACTOR_UNDERLOAD_WARNING);
                    break;
                case 52:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_CURRENT_IMBALANCE_WARNING);
                    break;
                case 53:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_OVER_VOLTAGE_WARNING);
                    break;
                case 54:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_UNDER_VOLTAGE_WARNING);
                    break;
                case 55:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_VOLTAGE_IMBALANCE_WARNING);
                    break;
                case 56:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_EOL_TIME_TO_TRIP_WARNING);
                    break;
                case 57:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_THD_WARNING);
                    break;
                case 58:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_SHORT_CIRCUIT_THYRISTOR_WARNING);
                    break;
                case 59:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_NBR_OF_STARTS_LIMIT_WARNING);
                    break;
                case 60:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_FAULTY_FAN_WARNING);
                    break;
                // Id 61 again has no case.
                case 62:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_PHASE_LOSS_WARNING);
                    break;
                case 63:
                    PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_MOTOR_RUN_TIME_LIMIT_WARNING);
                    break;
            }
        }

        /// <summary>
        /// Flips one of the physical inputs 0–4 by reading its state through read_DI, then clearing
        /// it if set or setting it if clear. The read and the write are separate native calls. For
        /// ids 12–63, read_DI still queries the driver but neither inner switch has a matching
        /// case, so the flag is read and left unchanged. Any other id reads as false and also finds
        /// no case in the else branch.
        /// </summary>
        public void toggle_DI(int gpio_id)
        {
            if (this.read_DI(gpio_id))
            {
                // The line is currently set, so clear it: if DI_START reads true, this calls
                // clear_DI with GPIO_DI_START.
                switch (gpio_id)
                {
                    case 0:
                        PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_START);
                        break;
                    case 1:
                        PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_STOP);
                        break;
                    case 2:
                        PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_0);
                        break;
                    case 3:
                        PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_1);
                        break;
                    case 4:
                        PSTXWrapper.Module1.clear_DI(ptr, PSTXWrapper.Module1.GPIO_DI_2);
                        break;
                }
            }
            else
            {
                // Reached when the line is clear, or when read_DI returned false for an unlisted
                // id. Only ids 0–4 get set here.
                switch (gpio_id)
                {
                    case 0:
                        PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_START);
                        break;
                    case 1:
                        PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_STOP);
                        break;
                    case 2:
                        PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_0);
                        break;
                    case 3:
                        PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_1);
                        break;
                    case 4:
                        PSTXWrapper.Module1.set_DI(ptr, PSTXWrapper.Module1.GPIO_DI_2);
                        break;
                }
            }
        }
        /// <summary>
        /// Derived classes can override this. The base class releases the driver only when
        /// disposing is true, and with false it does nothing, because ptr is native memory that
        /// needs explicit release.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                release_driver();
            }
        }

        /// <summary>
        /// Frees the native driver and tells the GC not to run a finalizer for this object. A
        /// second call does nothing more, because release_driver checks ptr for null.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
