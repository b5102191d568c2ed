using System.Security.Cryptography;
using Galvelio.Client.Core;
using Android.Content;


namespace Gcm.Client
{
	/// <summary>
	/// Logger.
	/// </summary>
	public class Logger
	{
		/// <summary>
		/// Tracing enabled/disabled
		/// </summary>
		public static bool Enabled;

		/// <summary>
		/// Write the specified msg.
		/// </summary>
		/// <param name="msg">Message.</param>
		public static void Debug(string msg)
		{
			// Logging enabled?
			if (Enabled)
				Android.Util.Log.Debug("GALVELIO.ANDRIOD.GCM", msg);
		}
	}
}
