/*
 * Prepares the web content on first run of each app version. It copies the bundled "www" asset
 * tree into the external files directory, unpacks www/assets.zip over it, then writes an empty
 * marker file named after the app version. AssetsExists checks only that marker, so a changed
 * version number triggers a fresh copy and an unchanged one skips it. Exceptions are logged or
 * dropped, so the outcome shows only in the log and the marker file.
 */
using System;
using Android.App;
using Android.Content.Res;
using System.IO;
using System.Collections.Generic;
using I18N.West;
using Ionic.Zip;
using Android.Content;
using Galvelio.Client.Core;
using Android.Webkit;
using Android.Content.PM;

namespace Galvelio.Client.Android.DeviceSpecific
{
	class AssetController:BaseSpecificController {
		#region Constants
		private static readonly string TAG =  "GALVELIO.ANDROID.ASSETCONTROLLER";
		#endregion
		#region Attributes
		DeviceController deviceController;
		#endregion
		#region Properties  
		public static string StoragePath{
			get{
                return Application.Context.GetExternalFilesDir(null).AbsolutePath;
			}
		}
		public string VersionFilePath{
			// For version "2.1" this is <storage>/www/v2.1.version.
			get{return Path.Combine (deviceController.InetPubPath,"v" + deviceController.ApplicationVersion+".version");
			}
		}
		#endregion
		#region Constructor
		public AssetController(global::Android.App.Activity context):base(context)
		{
			deviceController = new DeviceController(ActivityContext);
	
		}
		#endregion
		#region Methods 
		public bool AssetsExists(){
			return File.Exists (VersionFilePath);
		}

        public void ExtractsAssets()
        {
            try
            {
                var code = new CP437();
                // The zip is expected to have arrived in www during CopyFilesRecursively.
                var zipPath = Path.Combine(deviceController.InetPubPath, "assets.zip");
                var extractPath = deviceController.InetPubPath;

                Log.Info(TAG, string.Format("Starting to unzip {0}->{1}", zipPath, extractPath));

                using (ZipFile zip = ZipFile.Read(zipPath))
                {
                    foreach (var zipEntry in zip)
                    {
                        // Entries overwrite files already copied from the asset tree.
                        zipEntry.Extract(extractPath, ExtractExistingFileAction.OverwriteSilently);
                    }
                }
                // The marker is written only after every entry is extracted, so a failure before
                // this point leaves no marker and the next CopyAssets retries.
                File.Create(VersionFilePath).Close();
                Log.Info(TAG, string.Format("Version check file created ->{0}", VersionFilePath));
                // Deleted only after the marker exists.
                File.Delete(zipPath);
                Log.Info(TAG, "Zip file deleted. Unzip operation succeed");
            }
            catch (Exception ex)
            {
                Log.Error(TAG, "Extract failed", ex);
            }
        }



		public void CopyAssets()
		{
			//Workaround for emulator. Assets seems to be locked, so we load every item in the folder www
			var created = AssetsExists();
			try
			{
                //If the version.file doesn't exist then recreate the folder configuration
				if (!created)
				{
					try
					{
                        // The root is created first because CopyFilesRecursively creates only
                        // subdirectories under it.
                        Directory.CreateDirectory(deviceController.InetPubPath);
                        CopyFilesRecursively("www");
                        // Extraction must follow the copy, since the zip comes from the copied
                        // tree.
                        ExtractsAssets();
					}
					catch (Exception ex)
					{
						Log.Info(TAG, ex.ToString());
					}
				}              
			}           
			catch (Exception)
			{
			}
		}
		#endregion
        #region Private Methods

        private void CopyFilesRecursively(string path)
		{
			string[] assetList = ActivityContext.Assets.List(path);
			foreach (string asset in assetList)
			{
				string currentPath = Path.Combine(path, asset);
				// Targets mirror the asset path, e.g. "www/js/app.js" goes to
				// <storage>/www/js/app.js.
				string targetPath = Path.Combine(StoragePath, currentPath);

				// Assets.List returns an empty array for a file, so such entries are copied as
				// files; an empty asset folder would also land here.
				if (ActivityContext.Assets.List(currentPath).Length == 0)
				{
					// It is file                   
					Stream content = ActivityContext.Assets.Open(currentPath);
					CopySingleFile(Path.Combine(StoragePath, currentPath), content);
				}
				else
				{
					if (!Directory.Exists(targetPath)) {
						Log.Info (TAG, string.Format ("Create directory:{0} start:{1}", targetPath, DateTime.Now));
						Directory.CreateDirectory (targetPath);
						Log.Info (TAG, string.Format ("Create directory::{0} end:{1}", targetPath, DateTime.Now));
					}
					CopyFilesRecursively(currentPath);
				}
			}
		}

		private void CopySingleFile(string path, Stream content)
		{
			Log.Info (TAG, string.Format ("Copy file:{0} start:{1}", path, DateTime.Now));
			// Both streams are disposed, including the asset stream handed in; File.Create
			// truncates any existing file.
			using (content)
			using (var stream = File.Create(path))
			{
				content.CopyTo(stream);
            }
            Log.Info(TAG, string.Format("Copy file:{0} end:{1}", path, DateTime.Now));
			
		}
		#endregion
	}
}
