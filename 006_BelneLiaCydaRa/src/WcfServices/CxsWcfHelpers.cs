/*
 * Builds the HTTP addresses of the case and admin services from the remoting requirements, and
 * converts values between CLR objects and CxsWcfValue. Both base URIs fall back to localhost and
 * the default service port when requirements is null or leaves host or port unset. Each endpoint
 * URI joins a base with its relative endpoint name, and the admin client and version query are
 * built on the admin URI. Value conversion maps CLR type codes onto the smaller CxsWcfTypeCode
 * set, with numbers and booleans in DoubleValue and text in StringValue.
 */
using System;
using System.Globalization;
using System.Net.Security;
using System.ServiceModel;

namespace BelneLia.CydaRa.WcfServices
{
    public static class CxsWcfHelpers
    {
        public static string WcfCaseServiceEndpoint
        {
            get { return "CxsWcfService"; }
        }

        public static string WcfAdminServiceEndpoint
        {
            get { return "CxsWcfAdminService"; }
        }

        public static Uri WcfCaseServiceBaseHttpUri(CxsRemotingRequirements requirements)
        {
            int remotePort = (requirements != null && requirements.RemotePort != 0)
                ? requirements.RemotePort
                : CxsRemotingRequirements.DefaultServicePortNumber;
            string remoteHostname = (requirements != null && !string.IsNullOrEmpty(requirements.RemoteHostname))
                ? requirements.RemoteHostname
                : "localhost";

            // The trailing slash matters because the endpoint URI methods resolve a relative name
            // against this base.
            var baseUri = new Uri(
                string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/AspenRemoteSimulationService/Services/",
                              remoteHostname, remotePort), UriKind.Absolute);

            return baseUri;
        }

        public static Uri WcfAdminServiceBaseHttpUri(CxsRemotingRequirements requirements)
        {
            // Same defaults and same base path as the case service, so the two services share
            // host, port and path and differ only in their endpoint name.
            int remotePort = (requirements != null && requirements.RemotePort != 0)
                ? requirements.RemotePort
                : CxsRemotingRequirements.DefaultServicePortNumber;
            string remoteHostname = (requirements != null && !string.IsNullOrEmpty(requirements.RemoteHostname))
                ? requirements.RemoteHostname
                : "localhost";

            var baseUri = new Uri(
                string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/AspenRemoteSimulationService/Services/",
                              remoteHostname, remotePort), UriKind.Absolute);

            return baseUri;
        }

        public static Uri WcfCaseServiceHttpUri(CxsRemotingRequirements requirements)
        {
            Uri wcfCaseServiceBaseHttp = WcfCaseServiceBaseHttpUri(requirements);
            Uri relativeWcfService = new Uri(WcfCaseServiceEndpoint, UriKind.Relative);
            // Relative resolution appends the name after the base's trailing slash, giving
            // .../Services/CxsWcfService; without that slash the name would replace the last path
            // segment instead.
            return new Uri(wcfCaseServiceBaseHttp, relativeWcfService);
        }

        public static Uri WcfAdminServiceHttpUri(CxsRemotingRequirements requirements)
        {
            Uri wcfAdminServiceBaseHttp = WcfAdminServiceBaseHttpUri(requirements);
            Uri relativeWcfService = new Uri(WcfAdminServiceEndpoint, UriKind.Relative);
            return new Uri(wcfAdminServiceBaseHttp, relativeWcfService);
        }
        
        public static CxsWcfAdminServiceClient GetCxsWcfAdminServiceClient(CxsRemotingRequirements remotingRequirements)
        {
            Uri uri = CxsWcfHelpers.WcfAdminServiceHttpUri(remotingRequirements);
            var ea = new EndpointAddress(uri);
            // Uses a default WSHttpBinding on the admin URI and returns a new client on every
            // call.
            return new CxsWcfAdminServiceClient(new WSHttpBinding(), ea);
        }

        public static int GetWcfServiceVersion(CxsRemotingRequirements remotingRequirements)
        {
            // Each call builds a fresh admin client and makes one GetVersionInformation request
            // with it.
            CxsWcfAdminServiceClient client = GetCxsWcfAdminServiceClient(remotingRequirements);
            return client.GetVersionInformation();
        }

        internal static CxsWcfTypeCode ConvertToWcfTypeCode(Type t)
        {
            // A null type maps to Null. Every type code not listed below stays at the Object
            // default, so the unsigned, byte, char, decimal and DateTime types all report Object.
            if (t == null)
            {
                return CxsWcfTypeCode.Null;
            }

            CxsWcfTypeCode ret = CxsWcfTypeCode.Object;
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean:
                    ret = CxsWcfTypeCode.Boolean;
                    break;

                case TypeCode.String:
                    ret = CxsWcfTypeCode.String;
                    break;

                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    ret = CxsWcfTypeCode.Integer;
                    break;

                case TypeCode.Single:
                case TypeCode.Double:
                    ret = CxsWcfTypeCode.Double;
                    break;

                case TypeCode.DBNull:
                    ret = CxsWcfTypeCode.Null;
                    break;

                case TypeCode.Byte:
                case TypeCode.Char:
                case TypeCode.DateTime:
                case TypeCode.Decimal:
                case TypeCode.Empty:
                case TypeCode.Object:
                case TypeCode.SByte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                    break;
            }

            return ret;
        }

        internal static Type ConvertFromWcfTypeCode(CxsWcfTypeCode typecode)
        {
            // Null, and any code not listed, yields a null Type rather than throwing.
            Type ret = null;
            switch (typecode)
            {
                case CxsWcfTypeCode.Boolean:
                    ret = typeof (Boolean);
                    break;

                case CxsWcfTypeCode.Double:
                    ret = typeof (double);
                    break;

                case CxsWcfTypeCode.Integer:
                    ret = typeof (int);
                    break;

                case CxsWcfTypeCode.String:
                    ret = typeof (string);
                    break;

                case CxsWcfTypeCode.Object:
                    ret = typeof (object);
                    break;
            }
            return ret;
        }

        internal static CxsWcfValue ConvertToWcfValue(object value)
        {
            var ret = new CxsWcfValue();
            // Null and DBNull.Value both become a Null-coded value with neither string nor number
            // filled in.
            if (value == null || value == DBNull.Value)
            {
                ret.TypeCode = CxsWcfTypeCode.Null;
                return ret;
            }
            // StringValue is set first, so every non-null value carries its current-culture text,
            // including values coded Object. The cases below add the code and the numeric form.
            ret.StringValue = value.ToString();
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Boolean:
                    ret.TypeCode = CxsWcfTypeCode.Boolean;
                    // Booleans travel as 1 for true and -1 for false. ConvertFromWcfValue reads
                    // them back with DoubleValue > 0.
                    ret.DoubleValue = ((bool) value) ? 1 : -1;
                    break;

                case TypeCode.String:
                    ret.TypeCode = CxsWcfTypeCode.String;
                    ret.StringValue = (string) value;
                    break;

                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    ret.TypeCode = CxsWcfTypeCode.Integer;
                    // Integers are carried as double; for example, 42 gives DoubleValue 42.0 and
                    // StringValue "42".
                    ret.DoubleValue = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;

                case TypeCode.Single:
                case TypeCode.Double:
                    ret.TypeCode = CxsWcfTypeCode.Double;
                    ret.DoubleValue = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    ret.StringValue = value.ToString();
                    break;

                case TypeCode.DBNull:
                    ret.TypeCode = CxsWcfTypeCode.Null;
                    break;

                default:
                    ret.TypeCode = CxsWcfTypeCode.Object;
                    break;
            }
            return ret;
        }

        internal static object ConvertFromWcfValue(CxsWcfValue wcfValue)
        {
            object ret = null;
            if (wcfValue != null)
            {
                switch (wcfValue.TypeCode)
                {
                    case CxsWcfTypeCode.Boolean:
                        // Any positive DoubleValue is true, so 0 and -1 both read back as false.
                        ret = (wcfValue.DoubleValue > 0) ? true : false;
                        break;
                    case CxsWcfTypeCode.Double:
                        ret = wcfValue.DoubleValue;
                        break;
                    case CxsWcfTypeCode.Integer:
                        // The cast truncates toward zero, so 2.9 becomes 2. Int16 and Int64 values
                        // sent through ConvertToWcfValue come back as int.
                        ret = (int) wcfValue.DoubleValue;
                        break;
                    case CxsWcfTypeCode.String:
                        ret = wcfValue.StringValue;
                        break;
                    // Object-coded values come back as null, so their StringValue text is not used
                    // here. A null wcfValue also yields null.
                    case CxsWcfTypeCode.Object:
                    default:
                        ret = null;
                        break;
                }
            }
            return ret;
        }

        internal static CxsWcfValue[] ConvertToWcfValues(object[] values)
        {
            // A null array stays null rather than becoming empty. Otherwise the result keeps the
            // same length and order, and null elements become Null-coded values.
            if (values == null) return null;
            var ret = new CxsWcfValue[values.Length];
            for (int i = 0; i < ret.Length; ++i)
            {
                ret[i] = ConvertToWcfValue(values[i]);
            }
            return ret;
        }

        internal static object[] ConvertFromWcfValues(CxsWcfValue[] wcfValues)
        {
            // Mirrors ConvertToWcfValues: null stays null, each element is converted at the same
            // index, and null elements become null objects.
            if (wcfValues == null) return null;
            var ret = new object[wcfValues.Length];
            for (int i = 0; i < wcfValues.Length; ++i)
            {
                ret[i] = ConvertFromWcfValue(wcfValues[i]);
            }
            return ret;
        }
    }
}
