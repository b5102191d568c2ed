namespace MCUtilities.Model.Request {
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MCRequestData", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Request")]
    public class MCRequestData {
        
        private ViewBill BillRequestField;
        
        private EnvironmentControl EnvironmentControlRequestField;
        
        private FreshContentItems FreshContentItemsRequestField;
        
        private Guide GuideRequestField;
        
        private Login LoginRequestField;
        
        private Messages MessagesRequestField;
        
        private Movie MovieRequestField;
        
        private GalvelioSettings GalvelioSettingsRequestField;
        
        private Radio RadioRequestField;
        
        private Register RegisterRequestField;
        
        private RoomService RoomServiceRequestField;
        
        private Rss RssRequestField;
        
        private StatusAndInfo StatusAndInfoRequestField;
        
        private SupportedLanguages SupportedLanguagesRequestField;
        
        private TVControl TVControlRequestField;
        
        private TVChannels TvChannelsRequestField;
        
        private UserInfoChange UserInfoChangeRequestField;
        
        private UserNotifications UserNotificationRequestField;
        
        private Wakeup WakeupRequestField;
        
        private WeatherService WeatherServiceRequestField;
        
        private WelcomePage WelcomePageRequestField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ViewBill BillRequest {
            get {
                return this.BillRequestField;
            }
            set {
                this.BillRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EnvironmentControl EnvironmentControlRequest {
            get {
                return this.EnvironmentControlRequestField;
            }
            set {
                this.EnvironmentControlRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FreshContentItems FreshContentItemsRequest {
            get {
                return this.FreshContentItemsRequestField;
            }
            set {
                this.FreshContentItemsRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Guide GuideRequest {
            get {
                return this.GuideRequestField;
            }
            set {
                this.GuideRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Login LoginRequest {
            get {
                return this.LoginRequestField;
            }
            set {
                this.LoginRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Messages MessagesRequest {
            get {
                return this.MessagesRequestField;
            }
            set {
                this.MessagesRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Movie MovieRequest {
            get {
                return this.MovieRequestField;
            }
            set {
                this.MovieRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GalvelioSettings GalvelioSettingsRequest {
            get {
                return this.GalvelioSettingsRequestField;
            }
            set {
                this.GalvelioSettingsRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Radio RadioRequest {
            get {
                return this.RadioRequestField;
            }
            set {
                this.RadioRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Register RegisterRequest {
            get {
                return this.RegisterRequestField;
            }
            set {
                this.RegisterRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RoomService RoomServiceRequest {
            get {
                return this.RoomServiceRequestField;
            }
            set {
                this.RoomServiceRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rss RssRequest {
            get {
                return this.RssRequestField;
            }
            set {
                this.RssRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StatusAndInfo StatusAndInfoRequest {
            get {
                return this.StatusAndInfoRequestField;
            }
            set {
                this.StatusAndInfoRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SupportedLanguages SupportedLanguagesRequest {
            get {
                return this.SupportedLanguagesRequestField;
            }
            set {
                this.SupportedLanguagesRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TVControl TVControlRequest {
            get {
                return this.TVControlRequestField;
            }
            set {
                this.TVControlRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TVChannels TvChannelsRequest {
            get {
                return this.TvChannelsRequestField;
            }
            set {
                this.TvChannelsRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserInfoChange UserInfoChangeRequest {
            get {
                return this.UserInfoChangeRequestField;
            }
            set {
                this.UserInfoChangeRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserNotifications UserNotificationRequest {
            get {
                return this.UserNotificationRequestField;
            }
            set {
                this.UserNotificationRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Wakeup WakeupRequest {
            get {
                return this.WakeupRequestField;
            }
            set {
                this.WakeupRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WeatherService WeatherServiceRequest {
            get {
                return this.WeatherServiceRequestField;
            }
            set {
                this.WeatherServiceRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelcomePage WelcomePageRequest {
            get {
                return this.WelcomePageRequestField;
            }
            set {
                this.WelcomePageRequestField = value;
            }
        }
    }
}
