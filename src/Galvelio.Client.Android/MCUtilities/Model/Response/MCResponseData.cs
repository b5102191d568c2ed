namespace MCUtilities.Model.Response {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MCResponseData", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities.Model.Response")]
    public class MCResponseData{
        
        private FreshContentItems FreshContentItemsResponseField;
        
        private GuideItems GuideResponseField;
        
        private HouseKeeping HouseKeepingResponseField;
        
        private Login LoginResponseField;
        
        private Menu MenuResponseField;
        
        private Messages MessagesReponseField;
        
        private Movie MovieResponseField;
        
        private GalvelioSettings GalvelioSettingsResponseField;
        
        private Radio RadioResponseField;
        
        private Register RegisterResponseField;
        
        private RoomService RoomServiceResponseField;
        
        private Rss RssResponseField;
        
        private StatusAndInfo StatusAndInfoResponseField;
        
        private SupportedLanguages SupportedLanguagesResponseField;
        
        private TVChannelFavorites TVChannelFavoritesResponseField;
        
        private TVChannels TVChannelsResponseField;
        
        private UserInfoChange UserInfoChangeResponseField;
        
        private UserNotifications UserNotificationsResponseField;
        
        private Wakeup[] WakeupResponseField;
        
        private WeatherService WeatherServiceResponseField;
        
        private WelcomePage WelcomePageResponseField;
        
        private TestObject[] testObjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FreshContentItems FreshContentItemsResponse {
            get {
                return this.FreshContentItemsResponseField;
            }
            set {
                this.FreshContentItemsResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuideItems GuideResponse {
            get {
                return this.GuideResponseField;
            }
            set {
                this.GuideResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HouseKeeping HouseKeepingResponse {
            get {
                return this.HouseKeepingResponseField;
            }
            set {
                this.HouseKeepingResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Login LoginResponse {
            get {
                return this.LoginResponseField;
            }
            set {
                this.LoginResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Menu MenuResponse {
            get {
                return this.MenuResponseField;
            }
            set {
                this.MenuResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Messages MessagesReponse {
            get {
                return this.MessagesReponseField;
            }
            set {
                this.MessagesReponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Movie MovieResponse {
            get {
                return this.MovieResponseField;
            }
            set {
                this.MovieResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GalvelioSettings GalvelioSettingsResponse {
            get {
                return this.GalvelioSettingsResponseField;
            }
            set {
                this.GalvelioSettingsResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Radio RadioResponse {
            get {
                return this.RadioResponseField;
            }
            set {
                this.RadioResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Register RegisterResponse {
            get {
                return this.RegisterResponseField;
            }
            set {
                this.RegisterResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RoomService RoomServiceResponse {
            get {
                return this.RoomServiceResponseField;
            }
            set {
                this.RoomServiceResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rss RssResponse {
            get {
                return this.RssResponseField;
            }
            set {
                this.RssResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StatusAndInfo StatusAndInfoResponse {
            get {
                return this.StatusAndInfoResponseField;
            }
            set {
                this.StatusAndInfoResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SupportedLanguages SupportedLanguagesResponse {
            get {
                return this.SupportedLanguagesResponseField;
            }
            set {
                this.SupportedLanguagesResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TVChannelFavorites TVChannelFavoritesResponse {
            get {
                return this.TVChannelFavoritesResponseField;
            }
            set {
                this.TVChannelFavoritesResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TVChannels TVChannelsResponse {
            get {
                return this.TVChannelsResponseField;
            }
            set {
                this.TVChannelsResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserInfoChange UserInfoChangeResponse {
            get {
                return this.UserInfoChangeResponseField;
            }
            set {
                this.UserInfoChangeResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserNotifications UserNotificationsResponse {
            get {
                return this.UserNotificationsResponseField;
            }
            set {
                this.UserNotificationsResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Wakeup[] WakeupResponse {
            get {
                return this.WakeupResponseField;
            }
            set {
                this.WakeupResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WeatherService WeatherServiceResponse {
            get {
                return this.WeatherServiceResponseField;
            }
            set {
                this.WeatherServiceResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelcomePage WelcomePageResponse {
            get {
                return this.WelcomePageResponseField;
            }
            set {
                this.WelcomePageResponseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TestObject[] testObject {
            get {
                return this.testObjectField;
            }
            set {
                this.testObjectField = value;
            }
        }
    }
}
