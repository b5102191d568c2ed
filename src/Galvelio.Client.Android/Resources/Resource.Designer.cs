#pragma warning disable 1591

namespace Galvelio.Client.Android {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public static void UpdateIdValues() {
		}
		public partial class Attribute {
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Attribute() {
			}
		}
		public partial class Drawable {			
            public const int bckgrnd=2130837504;
			public const int Icon=2130837505;
			public const int webdialog_close_button=2130837506;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Drawable() {
			}
		}
		public partial class Id {
			// aapt resource value: 2131034114			
            public const int closeButton=2131034114;			
			// aapt resource value: 2131034112			
            public const int videoViewContainer=2131034112;
          	// aapt resource value: 2131034115			
            public const int webViewDialog=2131034115;			
			// aapt resource value: 2131034113			
            public const int webViewMain=2131034113;			
			// aapt resource value: 2131034116
            public const int mywebView1=2131034116;
			// aapt resource value: 2131034117
            public const int fullscreen_custom_content=2131034117;
			// aapt resource value: 2131034118
            public const int mywebview=2131034118;
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Id() {
			}
		}
		public partial class Layout {			
			public const int Main=2130903040;	
			// aapt resource value: 2130903041			
            public const int WebviewDialog=2130903041;			
			// aapt resource value: 2130903042
            public const int customlayout=2130903042;
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Layout() {
			}
		}
		public partial class String {
			// aapt resource value: 2130968577			
            public const int ApplicationName=2130968577;			
			// aapt resource value: 2130968576			
            public const int Hello=2130968576;			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
