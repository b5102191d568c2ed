/*
 * Writes log lines to the console with a local time stamp, a level and a tag. The two-argument
 * Error uses the exception's message as the text.
 */
using System;

namespace Galvelio.Client.Core
{
    public static class Log
    {
        public static void Info(string tag, string message)
        {
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} INFO {1}: {2}", DateTime.Now, tag, message);
        }

        public static void Error(string tag, string message, Exception ex)
        {
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} ERROR {1}: {2} {3}", DateTime.Now, tag, message, ex);
        }

        public static void Error(string tag, Exception ex)
        {
            Error(tag, ex.Message, ex);
        }
    }
}
