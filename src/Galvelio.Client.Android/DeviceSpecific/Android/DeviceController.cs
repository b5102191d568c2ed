/*
 * Carries out Android device operations through the Activity passed in. These include running
 * script in the page's web view, reporting device and app identifiers, setting ringer volume,
 * clearing the call log, and dumping logcat to a file. Ringer and call-log operations act only
 * when the build model contains "DX650" and do nothing elsewhere. Web paths come from
 * AssetController.StoragePath, so the web root and index URI point into the app's external files
 * directory that AssetController fills.
 */
using System;
using System.IO;
using System.Diagnostics;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.Webkit;
using Android.Media;
using Galvelio.Client.Core;
using Java.Lang;
using Android.Util;
using Android.Provider;


namespace Galvelio.Client.Android.DeviceSpecific {

    public class DeviceController:IDeviceController
    {
        #region Attributes
        private Activity currentContext;
        private global::Android.Webkit.WebView deviceWebview = null;
        #endregion

        #region Constructors
        public DeviceController(global::Android.App.Activity context)
        {
            currentContext = context;
            // The view is looked up once, so the Activity's layout containing this id must already
            // be set; otherwise the field stays null for RunJavascript.
            deviceWebview = currentContext.FindViewById<WebView>(Resource.Id.mywebView1);
        }
        #endregion

        #region Implementation of IDeviceController

        public void RunJavascript(string javascript){
            // WebView calls must run on the UI thread. The script goes in as a URL, so "init()"
            // becomes "javascript:init()".
            currentContext.RunOnUiThread(() =>
                                         deviceWebview.LoadUrl(string.Format ("javascript:{0}",javascript)));
        }

        public void SetBadgeCount(int itemCount)
        {         
        }

        public string DeviceID 
        {
            get{ 
                // A new factory is built on each read; whether the value is stable across reads is
                // up to DeviceUuidFactory.
                return new DeviceUuidFactory(currentContext).GetDeviceUuid();
            }
        }

        public static string DeviceBuildModel
        {
            get{ 
                return global::Android.OS.Build.Model;
            }
        }

        public static bool IsDeviceDX650
        {
            get
            { 
                // This is a substring test, so any model string containing DX650 matches.
                return DeviceBuildModel.Contains("DX650");
            }
        }


        public void SetSkipBackupAttribute(string fileName)
        {          
            //It's for iOS
        }

        public void ClearUserLocalData(){
            /*Since android API 19 it's not possible to reset the contact directory through API.
             * See https://developer.android.com/guide/topics/providers/contacts-provider.html#SynchronizationSettings
             */ 
            if(IsDeviceDX650){

                //Reset call log
                currentContext.ContentResolver.Delete(CallLog.Calls.ContentUri, null, null);
            }
        }

        public void SetRingerVolume(int level){

            if (IsDeviceDX650) 
            {
                AudioManager audioManager = (AudioManager)currentContext.GetSystemService(Context.AudioService);
                int currentVol = audioManager.GetStreamVolume (global::Android.Media.Stream.Ring);
                int maxVol = audioManager.GetStreamMaxVolume (global::Android.Media.Stream.Ring);
                // level is a percentage of the ring stream's maximum. For example, a max of 7 and
                // a level of 50 gives 3.5, truncated to 3.
                int calculateVol = (int)(maxVol * (level 
                    /100.0f));
                // Skipping an unchanged level avoids showing the volume UI for nothing.
                if (currentVol != calculateVol) {
                    audioManager.SetStreamVolume (global::Android.Media.Stream.Ring, calculateVol, VolumeNotificationFlags.ShowUi);
                };
            }
        }

        public string InetPubPath {
            get {
                // Same www folder that AssetController copies assets into and checks for its
                // version marker.
                return Path.Combine (AssetController.StoragePath, "www");
            }
        }

        public static string IndexURI
        {
            get
            {
                //Workaround to determine the path where index.html is located
                return "file://" + Path.Combine(AssetController.StoragePath,"www","index.html");
            }
        } 

        public string ApplicationVersion
        {
            get
            {
                var pm = currentContext.ApplicationContext.PackageManager;
                // Flags 0 ask for basic package info only, enough for VersionName.
                var pkgInfo = pm.GetPackageInfo(currentContext.ApplicationContext.PackageName, 0);
                return pkgInfo.VersionName;            
            }
        }

        public string DeviceToken{ 
            get{            
                return Gcm.Client.GcmClient.GetRegistrationId(currentContext);
            }
        }

        public string CollectLog(){
            //We create first a empty file. Android has not rights to overwrite.*/
            var filePath = Path.Combine (global::Android.OS.Environment.ExternalStorageDirectory.Path, "nemolog_" + DateTime.Now.ToString ("yyyyMMddHHmm") + ".txt");
            File.Create (filePath).Close();

            // logcat -d dumps the current buffer and exits, writing to the file via -f. Exec does
            // not wait for it, so the file may still be filling when the path is returned.
            Java.Lang.Runtime.GetRuntime().Exec("logcat -d -v time -f " + filePath);

            return filePath;
        }

        #endregion
        #region Static Methods
        public static string GetEthernetMACAddress()
        {
            // The sysfs file holds "aa:bb:cc:dd:ee:ff". The first 17 characters with colons
            // removed give 12 hex digits. If eth0 is missing, the read throws.
            return System.IO.File.ReadAllText("/sys/class/net/eth0/address").Substring(0, 17).Replace(":","");
        }
        #endregion
       
    }
}
