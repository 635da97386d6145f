// Stand-in for the shipping engine's error and response entities: plain data built from the callers' use.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraVik.Solbeno.ShipEngine.Entities
{
    public enum Severity { NONE, INFO, WARNING, ERROR, FAILURE }

    [DataContract]
    public class AdditionalErrors
    {
        public AdditionalErrors() { }
        public AdditionalErrors(int code, string message) { Code = code; Message = message; }
        [DataMember] public int Code { get; set; }
        [DataMember] public string Message { get; set; }
    }

    /// <summary>An engine error: code 1 (eNumErrorNone) means no error.</summary>
    [DataContract]
    public class Error
    {
        public enum ErrorType { None, Warning, Error }
        public enum ErrorCode { eNumErrorNone = 1 }

        public Error() : this((int)ErrorCode.eNumErrorNone) { }
        public Error(int code) : this(code, null) { }
        public Error(int code, string message)
        {
            Code = code;
            Message = message;
            Type = code == (int)ErrorCode.eNumErrorNone ? ErrorType.None : ErrorType.Error;
            AdditonalErrorList = new List<AdditionalErrors>();
        }
        public Error(Error other) : this(other == null ? (int)ErrorCode.eNumErrorNone : other.Code, other?.Message)
        {
            if (other != null)
            {
                Type = other.Type;
                ParameterList = other.ParameterList == null ? null : new List<object>(other.ParameterList);
                AdditonalErrorList = new List<AdditionalErrors>(other.AdditonalErrorList ?? new List<AdditionalErrors>());
            }
        }

        [DataMember] public int Code { get; set; }
        [DataMember] public string Message { get; set; }
        [DataMember] public ErrorType Type { get; set; }
        [DataMember] public List<object> ParameterList { get; set; }
        [DataMember] public List<AdditionalErrors> AdditonalErrorList { get; set; }

        public bool IsNone { get { return Code == (int)ErrorCode.eNumErrorNone; } }

        public static implicit operator ServiceResponse(Error error) { return new ServiceResponse(error); }
        public static explicit operator Error(ServiceResponse response) { return response?.Error; }

        internal static Error Warning(int code, string message) { return new Error(code, message) { Type = ErrorType.Warning }; }
    }

    /// <summary>Base of every engine answer: ok when the error is absent or has code 1.</summary>
    [DataContract]
    public class ServiceResponse
    {
        public ServiceResponse() : this(new Error()) { }
        public ServiceResponse(int errorCode) : this(new Error(errorCode)) { }
        public ServiceResponse(Error error) { Error = error ?? new Error(); }

        [DataMember] public Error Error { get; set; }
        [DataMember] public InstallInfoList InstallInfoList { get; set; }
        [DataMember] public RequestAvailableList RequestAvailableList { get; set; }

        public int ErrorCode { get { return Error == null ? (int)Entities.Error.ErrorCode.eNumErrorNone : Error.Code; } }
        public bool IsOperationOk { get { return Error == null || Error.IsNone; } }
        public bool HasWarning { get { return !IsOperationOk && Error.Type == Entities.Error.ErrorType.Warning; } }
        public bool HasError { get { return !IsOperationOk && !HasWarning; } }
    }

    [DataContract]
    public class InstallInfoList
    {
        [DataMember] public List<AdminInstallInfo> InstallList { get; set; } = new List<AdminInstallInfo>();
    }

    [DataContract]
    public class RequestAvailableList
    {
        [DataMember] public List<AdminDownloadRequest> DownloadList { get; set; } = new List<AdminDownloadRequest>();
    }
}
