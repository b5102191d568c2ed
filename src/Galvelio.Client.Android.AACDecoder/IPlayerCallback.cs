using System;
using Java.Interop;
using Android.Runtime;


namespace  Com.Spoledge.Aacdecoder{
	/// <summary>
	/// A callback given to player via constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/spoledge/aacdecoder/PlayerCallback", "", "Com.Spoledge.Aacdecoder.IPlayerCallbackInvoker")]
	public interface IPlayerCallback : IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/interface[@name='PlayerCallback']/method[@name='playerAudioTrackCreated' and count(parameter)=1 and parameter[1][@type='android.media.AudioTrack']]"
		[Register ("playerAudioTrackCreated", "(Landroid/media/AudioTrack;)V", "GetPlayerAudioTrackCreated_Landroid_media_AudioTrack_Handler:Com.Spoledge.Aacdecoder.IPlayerCallbackInvoker, Galvelio.Client.Android.AACDecoder")]
		void PlayerAudioTrackCreated (global::Android.Media.AudioTrack p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/interface[@name='PlayerCallback']/method[@name='playerException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("playerException", "(Ljava/lang/Throwable;)V", "GetPlayerException_Ljava_lang_Throwable_Handler:Com.Spoledge.Aacdecoder.IPlayerCallbackInvoker, Galvelio.Client.Android.AACDecoder")]
		void PlayerException (global::Java.Lang.Throwable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/interface[@name='PlayerCallback']/method[@name='playerMetadata' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("playerMetadata", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPlayerMetadata_Ljava_lang_String_Ljava_lang_String_Handler:Com.Spoledge.Aacdecoder.IPlayerCallbackInvoker, Galvelio.Client.Android.AACDecoder")]
		void PlayerMetadata (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/interface[@name='PlayerCallback']/method[@name='playerPCMFeedBuffer' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("playerPCMFeedBuffer", "(ZII)V", "GetPlayerPCMFeedBuffer_ZIIHandler:Com.Spoledge.Aacdecoder.IPlayerCallbackInvoker, Galvelio.Client.Android.AACDecoder")]
		void PlayerPCMFeedBuffer (bool p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/interface[@name='PlayerCallback']/method[@name='playerStarted' and count(parameter)=0]"
		[Register ("playerStarted", "()V", "GetPlayerStartedHandler:Com.Spoledge.Aacdecoder.IPlayerCallbackInvoker, Galvelio.Client.Android.AACDecoder")]
		void PlayerStarted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/interface[@name='PlayerCallback']/method[@name='playerStopped' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("playerStopped", "(I)V", "GetPlayerStopped_IHandler:Com.Spoledge.Aacdecoder.IPlayerCallbackInvoker, Galvelio.Client.Android.AACDecoder")]
		void PlayerStopped (int p0);

	}

}
