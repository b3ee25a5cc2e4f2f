/*
 * Opens the SMS form after the system, netfunc, externals and LogService units have been
 * initialized: send_sms builds a fresh SmsForm on every call and shows it.
 */
using Borland.Delphi;
using externals;
using netfunc;
using System.Runtime.CompilerServices;
using dalvonex.Units;

namespace SmsSender.Units
{
    public sealed class ffsms01
    {
        static ffsms01()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
            InitializeSms01();
        }

        private static class Sms01Refs
        {
            private static SmsForm SmsForm;
        };
        /// <summary>
        /// Holds the form from the latest send_sms call; each call replaces this reference without
        /// closing the previous form.
        /// </summary>
        public static SmsForm sms;
        public static void send_sms()
        {
            sms = new SmsForm();
            // Show does not wait for the form to close, so send_sms returns at once.
            sms.Show();
        }
        public static void InitializeSms01()
        {
        }
    }
}
