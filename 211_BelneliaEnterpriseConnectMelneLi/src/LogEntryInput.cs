/*
 * Carries one log entry and writes it as a LogEntryInput XML element. The entry holds a code,
 * text, severity, category, module and function, plus optional name-value parameters and optional
 * error details. An entry can be built from explicit fields or from an exception, in which case
 * the message, source, target method and a LogErrorDetails record come from that exception.
 * LogErrorDetails writes its own nested LogEntryErrorDetails element, which PopulateLogXML appends
 * after the parameters.
 */
using System;
using System.Xml;
using System.Collections;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public class LogEntryInput : IAtCentralLogEntry
    {
        private string mMsgCode;
        private string mMsgText;
        private LogSeverity mSeverity;
        private int mCategory;
        private string mModule;
        private string mFunction;
        private string[] mParamName;
        private string[] mParamVal;
        private LogErrorDetails mErrDet;

        #region Constructors
        /// <summary>
        /// Uses the exception's message as text, its Source as module and its TargetSite as
        /// function, with the fixed code "none"; no parameters are set, so none are written.
        /// </summary>
        public LogEntryInput( LogSeverity Severity, int Category, Exception e )
        {
            mMsgCode = "none";
            mMsgText = e.Message;
            mSeverity = Severity;
            mCategory = Category;
            mModule = e.Source;
            mFunction = e.TargetSite.ToString();
            mErrDet = new LogErrorDetails( e );
        }
        public LogEntryInput( string MsgCode, string MsgText, LogSeverity Severity, int Category, string Module, string Function, string[] ParamName, string[] ParamVal, LogErrorDetails ErrorDet)
        {
            mMsgCode = MsgCode;
            mMsgText = MsgText;
            mSeverity = Severity;
            mCategory = Category;
            mModule = Module;
            mFunction = Function;
            mParamName = ParamName;
            mParamVal = ParamVal;
            mErrDet = ErrorDet;
        }
        #endregion
        #region Getters & Setters
        internal LogSeverity Severity { get { return mSeverity; } }
        #endregion

        #region Internal methods
        internal void PopulateLogXML( XmlTextWriter writer )
        {

            writer.WriteStartElement( "LogEntryInput" );
            writer.WriteElementString( "MessageCode", mMsgCode );
            writer.WriteElementString( "MessageText", mMsgText );
            // Severity is written as its numeric enum value, not its name.
            writer.WriteElementString( "SeverityID", Convert.ToString((int)mSeverity) );
            writer.WriteElementString( "CategoryID", Convert.ToString( mCategory ) );
            writer.WriteElementString( "ModuleName", mModule );
            writer.WriteElementString( "FunctionName", mFunction );

            // Parameters are paired by index, name with value. A pair where either side is null is
            // left out, and an array that is null or empty writes no LogMessageParameters element.
            if ( ( mParamName != null ) && ( mParamName.Length > 0 ) )
            {
                writer.WriteStartElement( "LogMessageParameters" );
                for ( int i = 0; i < mParamName.Length; i++ )
                {
                    if ( ( mParamName[ i ] != null ) && ( mParamVal[ i ] != null ) )
                    {
                        writer.WriteStartElement( "LogMessageParameter" );
                        writer.WriteElementString( "Name", mParamName[ i ] );
                        writer.WriteElementString( "Value", mParamVal[ i ] );
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
            if ( mErrDet != null )
            {
                mErrDet.PopulateLogXML( writer );
            }
            writer.WriteEndElement();
        }
        #endregion
    }

    public class LogErrorDetails : IAtCentralLogError
    {
        private string mStack;
        private string mMsg;
        private string mClass;
        private string mFullClass;
        private string mData;

        #region Constructors
        public LogErrorDetails( string Stack, string Msg, string Class, string FullClass, string Data )
        {
            this.mStack = Stack;
            this.mMsg = Msg;
            this.mClass = Class;
            this.mFullClass = FullClass;
            this.mData = Data;
        }

        public LogErrorDetails( Exception e )
        {
            this.mStack = e.StackTrace;
            this.mMsg = "EXCEPTION : " + e.Message;
            // Example: for an outer exception "A" with inner "B" wrapping "C", mMsg ends up
            // holding only the chain text for B and C, each on a new line with an EXCEPTION label,
            // and the outer message is dropped.
            if ( e.InnerException != null )
            {
                mMsg = GetExceptionText( e.InnerException );
            }
            // The class and full class names come from the type declaring the method that threw;
            // mData stays null, so no Data element is written.
            Type T = e.TargetSite.DeclaringType;
            this.mClass = T.Name;
            this.mFullClass = T.FullName;

        }
        #endregion

        #region Private methods
        /// <summary>
        /// Recurses down the InnerException chain, starting each level with a line break and an
        /// EXCEPTION label, so a chain of n exceptions yields n labelled lines.
        /// </summary>
        internal static string GetExceptionText( Exception ex )
        {
            string strMsg = "\r\n" + " EXCEPTION : " + ex.Message;
            if ( ex.InnerException != null ) 
            {
                strMsg += GetExceptionText( ex.InnerException );
            }
            return strMsg;
        }
        #endregion
        #region
        internal void PopulateLogXML( XmlTextWriter writer )
        {
            writer.WriteStartElement( "LogEntryErrorDetails" );
            writer.WriteElementString( "StackTrace", this.mStack );
            writer.WriteElementString( "Msg", this.mMsg );
            writer.WriteElementString( "Class", this.mClass );
            writer.WriteElementString( "FullClass", this.mFullClass );
            // Data is optional and is written only when it was set.
            if ( this.mData != null )
            {
                writer.WriteElementString( "Data", this.mData );
            }
            writer.WriteEndElement();
        }
        #endregion
    }
}
