using System;
using System.Windows;
namespace System.Text
{
    internal class Json
    {
        /// <summary>
        /// Static and settable only from inside this assembly; nothing assigns it.
        /// </summary>
        public static Object JsonSerializer { get; internal set; }
        public Json()
        {

        }
        
    }
}
