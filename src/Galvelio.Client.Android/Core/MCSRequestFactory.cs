/*
 * Wraps a request object in the MCMessage envelope the MCS expects. The request is serialized into
 * Data, and the device and user fields come from GalvelioContext and the stored status.
 */
using System;
using MCUtilities;
using Newtonsoft.Json;

namespace Galvelio.Client.Core
{
    public static class MCSRequestFactory
    {
        public static MCMessage CreateMessage<T>(string requestType, T request)
        {
            return CreateMessage(requestType, null, null, request);
        }

        public static MCMessage CreateMessage<T>(string requestType, string requestOption, string languageGUID, T request)
        {
            // A languageGUID passed in takes precedence over the stored one. The short overload
            // passes null, so it always uses the stored language.
            MCUtilities.Model.Response.StatusAndInfo status = GalvelioContext.CurrentUser.UserStatus;
            return new MCMessage
            {
                Data = JsonConvert.SerializeObject(request),
                RequestType = requestType,
                RequestOption = requestOption,
                LanguageGUID = languageGUID ?? status.LanguageGUID,
                DeviceMAC = GalvelioContext.DeviceID,
                DeviceModel = GalvelioContext.DeviceModel,
                DeviceToken = GalvelioContext.DeviceToken,
                PropertyGUID = status.HotelGUID,
                UserGUID = status.UserGUID,
                RequestID = Guid.NewGuid().ToString(),
                TimeStamp = DateTime.Now.ToString("o")
            };
        }
    }
}
