// Stand-in for PSTXWrapper.Module1, the native code that the wrapper was linked against:
// the PSTX control board (CB) firmware, its VOS kernel and the C++ runtime, which cannot be had.
// Only the members the wrapper calls: one set of board pins shared by every driver, and a kernel
// that drives the outputs from the inputs until it is asked to shut down.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PSTXWrapper
{
    [StructLayout(LayoutKind.Sequential, Size = 107)]
    [NativeCppClass]
    internal struct DigitalIoDriver
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal struct ThreadInit
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal struct Thread
    {
    }

    internal static unsafe class Module1
    {
        internal const int GPIO_DI_START = 0;
        internal const int GPIO_DI_STOP = 1;
        internal const int GPIO_DI_0 = 2;
        internal const int GPIO_DI_1 = 3;
        internal const int GPIO_DI_2 = 4;
        internal const int GPIO_DO_RO0 = 5;
        internal const int GPIO_DO_RO1 = 6;
        internal const int GPIO_DO_RO2 = 7;
        internal const int GPIO_LED_READY = 8;
        internal const int GPIO_LED_RUN = 9;
        internal const int GPIO_LED_PROTECTION = 10;
        internal const int GPIO_LED_FAULT = 11;
        internal const int GPIO_PHASE_LOSS_FAULT = 12;
        internal const int GPIO_BAD_NETWORK_QUALITY_FAULT = 13;
        internal const int GPIO_LOW_SUPPLY_VOLTAGE_FAULT = 14;
        internal const int GPIO_HIGH_CURRENT_FAULT = 15;
        internal const int GPIO_FAULTY_USAGE = 16;
        internal const int GPIO_FAULTY_CONNECTION = 17;
        internal const int GPIO_SHUNT_FAULT = 18;
        internal const int GPIO_SHORT_CIRCUIT_THYRISTOR_FAULT = 19;
        internal const int GPIO_OPEN_CIRCUIT_THYRISTOR_FAULT = 20;
        internal const int GPIO_THYRISTOR_OVERLOAD_FAULT = 21;
        internal const int GPIO_HEAT_SINK_OVERTEMPERATURE_FAULT = 22;
        internal const int GPIO_UNSPECIFIED_FAULT = 23;
        internal const int GPIO_EOL_PROTECTION = 24;
        internal const int GPIO_LOCKED_ROTOR_PROTECTION = 25;
        internal const int GPIO_MAX_NBR_OF_STARTS_PER_HOUR = 26;
        internal const int GPIO_CURRENT_UNDERLOAD_PROTECTION = 27;
        internal const int GPIO_POWER_FACTOR_UNDERLOAD_PROTECTION = 28;
        internal const int GPIO_CURRENT_IMBALANCE_PROTECTION = 29;
        internal const int GPIO_OVER_VOLTAGE_PROTECTION = 30;
        internal const int GPIO_UNDER_VOLTAGE_PROTECTION = 31;
        internal const int GPIO_VOLTAGE_IMBALANCE_PROTECTION = 32;
        internal const int GPIO_PHASE_REVERSAL_PROTECTION = 33;
        internal const int GPIO_FREQUENCY_RANGE_PROTECTION = 34;
        internal const int GPIO_BYPASS_OPEN_PROTECTION = 35;
        internal const int GPIO_VOLTAGE_OUTPUTS_PROTECTION = 36;
        internal const int GPIO_PTC_PROTECTION = 37;
        internal const int GPIO_PT100_PROTECTION = 38;
        internal const int GPIO_USER_DEFINED_PROTECTION = 39;
        internal const int GPIO_EARTH_FAULT_PROTECTION = 40;
        internal const int GPIO_TOO_LONG_TIME_AT_CURRENT_LIMIT = 41;
        internal const int GPIO_TOO_LONG_START_TIME_PROTECTION = 42;
        internal const int GPIO_AUTO_RESTART_TIMEOUT_PROTECTION = 43;
        internal const int GPIO_HMI_COM_FAILURE_PROTECTION = 44;
        internal const int GPIO_FIELDBUS_COM_FAILURE_PROTECTION = 45;
        internal const int GPIO_EXTENSION_IO_COM_FAILURE_PROTECTION = 46;
        internal const int GPIO_EOL_WARNING = 47;
        internal const int GPIO_LOCKED_ROTOR_WARNING = 48;
        internal const int GPIO_THYRISTOR_OVERLOAD_WARNING = 49;
        internal const int GPIO_CURRENT_UNDERLOAD_WARNING = 50;
        internal const int GPIO_POWER_FACTOR_UNDERLOAD_WARNING = 51;
        internal const int GPIO_CURRENT_IMBALANCE_WARNING = 52;
        internal const int GPIO_OVER_VOLTAGE_WARNING = 53;
        internal const int GPIO_UNDER_VOLTAGE_WARNING = 54;
        internal const int GPIO_VOLTAGE_IMBALANCE_WARNING = 55;
        internal const int GPIO_EOL_TIME_TO_TRIP_WARNING = 56;
        internal const int GPIO_THD_WARNING = 57;
        internal const int GPIO_SHORT_CIRCUIT_THYRISTOR_WARNING = 58;
        internal const int GPIO_NBR_OF_STARTS_LIMIT_WARNING = 59;
        internal const int GPIO_FAULTY_FAN_WARNING = 60;
        internal const int GPIO_PHASE_LOSS_WARNING = 61;
        internal const int GPIO_MOTOR_RUN_TIME_LIMIT_WARNING = 62;

        private static readonly bool[] pins = new bool[GPIO_MOTOR_RUN_TIME_LIMIT_WARNING + 1];
        private static bool shut_down_requested;
        private static Thread* main_thread;

        internal static readonly sbyte* version_string = (sbyte*)Marshal.StringToHGlobalAnsi("PSTX CB stand-in 1.0").ToPointer();

        internal static string marshal_as(sbyte* native_string)
        {
            return Marshal.PtrToStringAnsi((IntPtr)native_string);
        }

        internal static DigitalIoDriver* create_DigitalIoDriver()
        {
            return (DigitalIoDriver*)@new(107u);
        }

        internal static void init_DigitalIoDriver(DigitalIoDriver* driver)
        {
            Marshal.Copy(new byte[107], 0, (IntPtr)driver, 107);
        }

        internal static bool shut_down(DigitalIoDriver* driver)
        {
            lock (pins)
            {
                return shut_down_requested;
            }
        }

        internal static void request_shut_down(DigitalIoDriver* driver)
        {
            lock (pins)
            {
                shut_down_requested = true;
            }
        }

        internal static bool read_DI(DigitalIoDriver* driver, int gpio)
        {
            lock (pins)
            {
                return pins[gpio];
            }
        }

        internal static void set_DI(DigitalIoDriver* driver, int gpio)
        {
            lock (pins)
            {
                pins[gpio] = true;
            }
        }

        internal static void clear_DI(DigitalIoDriver* driver, int gpio)
        {
            lock (pins)
            {
                pins[gpio] = false;
            }
        }

        internal static bool read_DO(DigitalIoDriver* driver, int gpio)
        {
            return read_DI(driver, gpio);
        }

        internal static void vos_init()
        {
            lock (pins)
            {
                shut_down_requested = false;
                main_thread = null;
            }
        }

        internal static void main_wrapper(Thread* thread)
        {
            main_thread = thread;
        }

        internal static void vos_kernel_start()
        {
            while (main_thread != null && !shut_down(null))
            {
                lock (pins)
                {
                    bool fault = any(GPIO_PHASE_LOSS_FAULT, GPIO_UNSPECIFIED_FAULT);
                    bool protection = any(GPIO_EOL_PROTECTION, GPIO_EXTENSION_IO_COM_FAILURE_PROTECTION);
                    bool run = pins[GPIO_DI_START] && pins[GPIO_DI_STOP] && !fault && !protection;
                    pins[GPIO_LED_READY] = !fault;
                    pins[GPIO_LED_FAULT] = fault;
                    pins[GPIO_LED_PROTECTION] = protection;
                    pins[GPIO_LED_RUN] = run;
                    pins[GPIO_DO_RO0] = run;
                    pins[GPIO_DO_RO1] = any(GPIO_EOL_WARNING, GPIO_MOTOR_RUN_TIME_LIMIT_WARNING);
                    pins[GPIO_DO_RO2] = fault || protection;
                }
                System.Threading.Thread.Sleep(10);
            }
        }

        private static bool any(int first, int last)
        {
            for (int gpio = first; gpio <= last; gpio++)
            {
                if (pins[gpio])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Throws OutOfMemoryException when the allocation fails, where the C++ runtime's operator
        /// new throws std::bad_alloc.
        /// </summary>
        internal static void* @new(uint size)
        {
            return Marshal.AllocHGlobal((int)size).ToPointer();
        }

        internal static void delete(void* block, uint size)
        {
            Marshal.FreeHGlobal((IntPtr)block);
        }

        internal static ThreadInit* construct_ThreadInit(ThreadInit* thread_init)
        {
            Marshal.Copy(new byte[48], 0, (IntPtr)thread_init, 48);
            return thread_init;
        }

        internal static void free_ansi_string(void* native_string)
        {
            Marshal.FreeHGlobal((IntPtr)native_string);
        }

        /// <summary>
        /// Copies only eight bytes and keeps no reference count, whereas copying a
        /// std::exception_ptr in the C++ runtime shares ownership of the exception it points to.
        /// </summary>
        internal static void __ExceptionPtrCopy(std.exception_ptr* destination, std.exception_ptr* source)
        {
            Marshal.WriteInt64((IntPtr)destination, Marshal.ReadInt64((IntPtr)source));
        }

        /// <summary>
        /// Zeroes eight bytes and frees nothing, whereas destroying the last std::exception_ptr to
        /// an exception in the C++ runtime frees that exception.
        /// </summary>
        internal static void __ExceptionPtrDestroy(std.exception_ptr* exception)
        {
            Marshal.WriteInt64((IntPtr)exception, 0);
        }
    }
}
