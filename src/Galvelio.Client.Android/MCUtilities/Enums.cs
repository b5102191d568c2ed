/*
 * Enums exchanged with the MCS. The DataContract names and namespace fix how they are named in
 * data contracts. Json.NET with its default settings, as Util uses it, writes them as their
 * integers, so the explicit numbers must stay as they are.
 */
namespace MCUtilities {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceModels", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities")]
    public enum DeviceModels : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Android = 0,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceUsageType", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities")]
    public enum DeviceUsageType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnitDevice = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PublicStation = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceStatus", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities")]
    public enum DeviceStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Logout = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Login = 1,
    }
    
    /// <summary>
    /// GalvelioLoginType declares no named values, so a value of this type is only its integer.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="GalvelioLoginType", Namespace="http://schemas.datacontract.org/2004/07/MCUtilities")]
    public enum GalvelioLoginType : int {
    }
}
