// Completion delegates, their argument classes and the fields behind the two SOAP clients'
// events that have add and remove accessors,
// in the pattern of the generated GetUseOnlineStorateSizeCompletedEventArgs.
namespace Evnevo.CSAMED.WebReference {

    public partial class CSAMS {
        /// <summary>
        /// Holds the multicast delegate for GetSerialNo completion handlers. Like every field in
        /// this block, it starts as null until a handler is attached. Code that invokes it must
        /// test for null first, or the call throws NullReferenceException.
        /// </summary>
        private GetSerialNoCompletedEventHandler getSerialNoCompleted;
        /// <summary>
        /// Delegates are immutable, so adding a handler with Delegate.Combine or removing one with
        /// Delegate.Remove replaces this field with a new instance. Code that invokes the field
        /// should copy it to a local first, so a removal on another thread between the null test
        /// and the call cannot leave it invoking null.
        /// </summary>
        private GetMaxStorageVolCompletedEventHandler getMaxStorageVolCompleted;
        private GetUseStorageVolCompletedEventHandler getUseStorageVolCompleted;
        /// <summary>
        /// The delegate type fixes which argument class a handler receives. A CheckStorageVol
        /// handler gets CheckStorageVolCompletedEventArgs and cannot be stored in any other field
        /// here.
        /// </summary>
        private CheckStorageVolCompletedEventHandler checkStorageVolCompleted;
        private CreateSerialListCompletedEventHandler createSerialListCompleted;
        private CancelSendFileCompletedEventHandler cancelSendFileCompleted;
        private ChangeSADBPassCompletedEventHandler changeSADBPassCompleted;
        private GetSerialListCompletedEventHandler getSerialListCompleted;
        private GetSCloudSerialCompletedEventHandler getSCloudSerialCompleted;
        private GetServiceSerialCompletedEventHandler getServiceSerialCompleted;
        private IsOnlineUserCompletedEventHandler isOnlineUserCompleted;
        private GetCompanyDataListCompletedEventHandler getCompanyDataListCompleted;
        /// <summary>
        /// Removing a handler that was never added leaves the field unchanged. Removing the last
        /// one sets the field back to null, which brings back the null test that invocation needs.
        /// </summary>
        private AddCompanyDataCompletedEventHandler addCompanyDataCompleted;
        private DeleteCompanyDataCompletedEventHandler deleteCompanyDataCompleted;
        private UpdateCompanyDataCompletedEventHandler updateCompanyDataCompleted;
        private AddBumonAllDataCompletedEventHandler addBumonAllDataCompleted;
        private DeleteBumonAllDataCompletedEventHandler deleteBumonAllDataCompleted;
        private SynchronizedBumonDataCompletedEventHandler synchronizedBumonDataCompleted;
        private AddInputUserAllDataCompletedEventHandler addInputUserAllDataCompleted;
        private DeleteInputUserAllDataCompletedEventHandler deleteInputUserAllDataCompleted;
        private SynchronizedInputUserDataCompletedEventHandler synchronizedInputUserDataCompleted;
        private AddKintaiAllDataCompletedEventHandler addKintaiAllDataCompleted;
        private DeleteKintaiAllDataCompletedEventHandler deleteKintaiAllDataCompleted;
        private SynchronizedKintaiDataCompletedEventHandler synchronizedKintaiDataCompleted;
        private GetCompanyDataCompletedEventHandler getCompanyDataCompleted;
        private GetInputUserDataListCompletedEventHandler getInputUserDataListCompleted;
        private GetKintaiDataCntCompletedEventHandler getKintaiDataCntCompleted;
        private GetKintaiDataListCompletedEventHandler getKintaiDataListCompleted;
        private GetCabinetInfoDatetimeListCompletedEventHandler getCabinetInfoDatetimeListCompleted;
        /// <summary>
        /// This field's delegate type has the longest name in the list, but it is stored and
        /// invoked exactly like the shorter ones.
        /// </summary>
        private ForcedInterruptionHaishinExclusionStateCompletedEventHandler forcedInterruptionHaishinExclusionStateCompleted;
        private GetAllReservationListCompletedEventHandler getAllReservationListCompleted;
        private GetReservationMailByListCompletedEventHandler getReservationMailByListCompleted;
        private GetShainInfoForReservationMailCompletedEventHandler getShainInfoForReservationMailCompleted;
        private GetReservationMailResultCompletedEventHandler getReservationMailResultCompleted;
        private SendReservationMailCompletedEventHandler sendReservationMailCompleted;
        private DeleteReservationDataCompletedEventHandler deleteReservationDataCompleted;
        private DeleteReservationMailCompletedEventHandler deleteReservationMailCompleted;
        private DeleteReservationListCompletedEventHandler deleteReservationListCompleted;
        private AddReservationListCompletedEventHandler addReservationListCompleted;
        private AddReservationMailCompletedEventHandler addReservationMailCompleted;
        private UpdateReservationListResultCompletedEventHandler updateReservationListResultCompleted;
        private CheckReservationMailShainExistCompletedEventHandler checkReservationMailShainExistCompleted;
        /// <summary>
        /// Pairs with GetServerTimeCompletedEventArgs. That class exposes its reply as szCurrTime
        /// rather than Result, so handlers attached here read a different property name from the
        /// rest.
        /// </summary>
        private GetServerTimeCompletedEventHandler getServerTimeCompleted;
        private GetReservationListResultCompletedEventHandler getReservationListResultCompleted;
    }

    public partial class CSAMS_old {
        /// <summary>
        /// This list repeats the CSAMS field list name for name and type for type. Both clients
        /// therefore share the delegate and argument classes declared below, and changing one
        /// delegate's signature changes what both accept.
        /// </summary>
        private GetSerialNoCompletedEventHandler getSerialNoCompleted;
        private GetMaxStorageVolCompletedEventHandler getMaxStorageVolCompleted;
        private GetUseStorageVolCompletedEventHandler getUseStorageVolCompleted;
        private CheckStorageVolCompletedEventHandler checkStorageVolCompleted;
        private CreateSerialListCompletedEventHandler createSerialListCompleted;
        private CancelSendFileCompletedEventHandler cancelSendFileCompleted;
        private ChangeSADBPassCompletedEventHandler changeSADBPassCompleted;
        private GetSerialListCompletedEventHandler getSerialListCompleted;
        private GetSCloudSerialCompletedEventHandler getSCloudSerialCompleted;
        private GetServiceSerialCompletedEventHandler getServiceSerialCompleted;
        private IsOnlineUserCompletedEventHandler isOnlineUserCompleted;
        private GetCompanyDataListCompletedEventHandler getCompanyDataListCompleted;
        private AddCompanyDataCompletedEventHandler addCompanyDataCompleted;
        private DeleteCompanyDataCompletedEventHandler deleteCompanyDataCompleted;
        private UpdateCompanyDataCompletedEventHandler updateCompanyDataCompleted;
        private AddBumonAllDataCompletedEventHandler addBumonAllDataCompleted;
        private DeleteBumonAllDataCompletedEventHandler deleteBumonAllDataCompleted;
        private SynchronizedBumonDataCompletedEventHandler synchronizedBumonDataCompleted;
        private AddInputUserAllDataCompletedEventHandler addInputUserAllDataCompleted;
        private DeleteInputUserAllDataCompletedEventHandler deleteInputUserAllDataCompleted;
        private SynchronizedInputUserDataCompletedEventHandler synchronizedInputUserDataCompleted;
        private AddKintaiAllDataCompletedEventHandler addKintaiAllDataCompleted;
        private DeleteKintaiAllDataCompletedEventHandler deleteKintaiAllDataCompleted;
        private SynchronizedKintaiDataCompletedEventHandler synchronizedKintaiDataCompleted;
        private GetCompanyDataCompletedEventHandler getCompanyDataCompleted;
        private GetInputUserDataListCompletedEventHandler getInputUserDataListCompleted;
        private GetKintaiDataCntCompletedEventHandler getKintaiDataCntCompleted;
        private GetKintaiDataListCompletedEventHandler getKintaiDataListCompleted;
        private GetCabinetInfoDatetimeListCompletedEventHandler getCabinetInfoDatetimeListCompleted;
        private ForcedInterruptionHaishinExclusionStateCompletedEventHandler forcedInterruptionHaishinExclusionStateCompleted;
        private GetAllReservationListCompletedEventHandler getAllReservationListCompleted;
        private GetReservationMailByListCompletedEventHandler getReservationMailByListCompleted;
        private GetShainInfoForReservationMailCompletedEventHandler getShainInfoForReservationMailCompleted;
        private GetReservationMailResultCompletedEventHandler getReservationMailResultCompleted;
        private SendReservationMailCompletedEventHandler sendReservationMailCompleted;
        private DeleteReservationDataCompletedEventHandler deleteReservationDataCompleted;
        private DeleteReservationMailCompletedEventHandler deleteReservationMailCompleted;
        private DeleteReservationListCompletedEventHandler deleteReservationListCompleted;
        private AddReservationListCompletedEventHandler addReservationListCompleted;
        private AddReservationMailCompletedEventHandler addReservationMailCompleted;
        private UpdateReservationListResultCompletedEventHandler updateReservationListResultCompleted;
        private CheckReservationMailShainExistCompletedEventHandler checkReservationMailShainExistCompleted;
        /// <summary>
        /// Typed like the matching CSAMS field, so one GetServerTime handler method can be attached
        /// to either client.
        /// </summary>
        private GetServerTimeCompletedEventHandler getServerTimeCompleted;
        private GetReservationListResultCompletedEventHandler getReservationListResultCompleted;
    }

    /// <summary>
    /// The signature a handler must match to receive AddBumonAllData completions. sender is the
    /// object that raises the notification, and e carries the outcome and any reply values.
    /// </summary>
    public delegate void AddBumonAllDataCompletedEventHandler(object sender, AddBumonAllDataCompletedEventArgs e);

    /// <summary>
    /// Wraps the outcome of one asynchronous AddBumonAllData call. The AsyncCompletedEventArgs base
    /// stores the exception, the cancel flag and the caller's userState. This class adds typed,
    /// positional access to the reply values.
    /// </summary>
    public class AddBumonAllDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values by position, exactly as the constructor received them. The reference is
        /// kept rather than copied, so if whoever created the array changes it later, Result shows
        /// the change.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code inside this assembly can build these arguments. If results were
        /// null while exception was null and cancelled was false, Result would throw
        /// NullReferenceException at the index.
        /// </summary>
        internal AddBumonAllDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Throws before results is touched. If the call failed, it throws
                // TargetInvocationException wrapping Error; if the call was cancelled, it throws
                // InvalidOperationException. Only a clean completion reaches the array.
                this.RaiseExceptionIfNecessary();
                // Slot 0 is cast with a reference conversion. A null slot yields null, a
                // non-string value throws InvalidCastException, and an empty array throws
                // IndexOutOfRangeException.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The handler signature for AddCompanyData completions. It has the same two-parameter shape,
    /// object sender plus a typed arguments object, as every delegate in this namespace.
    /// </summary>
    public delegate void AddCompanyDataCompletedEventHandler(object sender, AddCompanyDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of an AddCompanyData call, with a single reply value at index 0.
    /// </summary>
    public class AddCompanyDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddCompanyDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Reading Result after a failed call rethrows the failure inside
                // TargetInvocationException. A handler that must not throw should check the base
                // Error and Cancelled properties before reading it.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The delegate for AddCompanyHaishinData. Its argument class is one of the few that return a
    /// typed value beside the string.
    /// </summary>
    public delegate void AddCompanyHaishinDataCompletedEventHandler(object sender, AddCompanyHaishinDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of AddCompanyHaishinData, with three reply slots: the string Result at 0, the int
    /// companyID at 1 and the bool companyIDSpecified at 2. The getters depend on the results array
    /// being filled in that order.
    /// </summary>
    public class AddCompanyHaishinDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddCompanyHaishinDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 0 holds the string reply; the int and bool that follow occupy the next two
                // positions.
                return ((string)(this.results[0]));
            }
        }

        public int companyID {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 is unboxed to int, so the slot must hold a boxed int exactly. A null
                // slot throws NullReferenceException, and a boxed long or short throws
                // InvalidCastException even when the number would fit.
                return ((int)(this.results[1]));
            }
        }

        public bool companyIDSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 2 is unboxed to bool under the same rules as companyID. With a results
                // array of length 2, Result and companyID still return, but this getter throws
                // IndexOutOfRangeException.
                return ((bool)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// The delegate for AddInputUserAllData completions; its arguments carry only the string reply.
    /// </summary>
    public delegate void AddInputUserAllDataCompletedEventHandler(object sender, AddInputUserAllDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of AddInputUserAllData. Like the other single-slot classes, it reads only index 0,
    /// so any extra elements in results are never looked at.
    /// </summary>
    public class AddInputUserAllDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddInputUserAllDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void AddInputUserHaishinAllDataCompletedEventHandler(object sender, AddInputUserHaishinAllDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of AddInputUserHaishinAllData. It exposes index 0 as Result once the base class
    /// confirms the call neither failed nor was cancelled.
    /// </summary>
    public class AddInputUserHaishinAllDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddInputUserHaishinAllDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void AddKintaiAllDataCompletedEventHandler(object sender, AddKintaiAllDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of AddKintaiAllData. The userState given to the constructor comes back through the
    /// base UserState property, which lets one handler tell apart several calls that are in flight
    /// at the same time.
    /// </summary>
    public class AddKintaiAllDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddKintaiAllDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Result is computed afresh on each read. Every access repeats the error check and
                // the cast instead of caching a value, so reading it twice costs two checks and
                // can throw twice.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void AddOtherSvcUserCompletedEventHandler(object sender, AddOtherSvcUserCompletedEventArgs e);

    /// <summary>
    /// Outcome of AddOtherSvcUser, with three string slots: Result at 0, szSCloudID at 1 and
    /// ServiceSerial at 2.
    /// </summary>
    public class AddOtherSvcUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddOtherSvcUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public string szSCloudID {
            get {
                // Every getter in this class repeats RaiseExceptionIfNecessary. A failed call
                // therefore throws from szSCloudID just as it does from Result, not only from the
                // first property read.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public string ServiceSerial {
            get {
                // Index 2. With a two-element results array, only this getter throws
                // IndexOutOfRangeException; Result and szSCloudID still return normally.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    public delegate void AddReservationListCompletedEventHandler(object sender, AddReservationListCompletedEventArgs e);

    /// <summary>
    /// Outcome of AddReservationList, carrying one string reply at index 0.
    /// </summary>
    public class AddReservationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddReservationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void AddReservationMailCompletedEventHandler(object sender, AddReservationMailCompletedEventArgs e);

    /// <summary>
    /// Outcome of AddReservationMail. The constructor hands exception, cancelled and userState to
    /// AsyncCompletedEventArgs unchanged and keeps only results itself.
    /// </summary>
    public class AddReservationMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddReservationMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void AddSCloudUserCompletedEventHandler(object sender, AddSCloudUserCompletedEventArgs e);

    /// <summary>
    /// Outcome of AddSCloudUser, reading a single string from index 0.
    /// </summary>
    public class AddSCloudUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddSCloudUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void AddUserCompletedEventHandler(object sender, AddUserCompletedEventArgs e);

    /// <summary>
    /// Outcome of AddUser, with two string slots: Result at 0 and szSCloudID at 1. This is the same
    /// first two positions AddOtherSvcUser uses.
    /// </summary>
    public class AddUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public string szSCloudID {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1. A null in this slot reaches the caller as a null string without any
                // exception, so callers who need a value must test for null themselves.
                return ((string)(this.results[1]));
            }
        }
    }

    public delegate void Auth_GeneralCompletedEventHandler(object sender, Auth_GeneralCompletedEventArgs e);

    /// <summary>
    /// Outcome of Auth_General, with four slots: the string Result at 0, the SCloudUserStruct
    /// userinfo at 1, the string szReceivedSCloudID at 2 and the string TmpPass at 3. The first
    /// three match AuthenticateCompletedEventArgs position for position.
    /// </summary>
    public class Auth_GeneralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal Auth_GeneralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public SCloudUserStruct userinfo {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 is cast to SCloudUserStruct. A value of any other type throws
                // InvalidCastException. What a null slot does depends on whether that type is a
                // class or a value type.
                return ((SCloudUserStruct)(this.results[1]));
            }
        }

        public string szReceivedSCloudID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }

        public string TmpPass {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 3, the last slot. A results array shaped like Authenticate's three slots
                // would make this getter alone throw IndexOutOfRangeException.
                return ((string)(this.results[3]));
            }
        }
    }

    public delegate void Auth_SCloudCompletedEventHandler(object sender, Auth_SCloudCompletedEventArgs e);

    /// <summary>
    /// Outcome of Auth_SCloud, which carries only the string at index 0, unlike Auth_General and
    /// Authenticate, which also expose user data.
    /// </summary>
    public class Auth_SCloudCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal Auth_SCloudCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void AuthenticateCompletedEventHandler(object sender, AuthenticateCompletedEventArgs e);

    /// <summary>
    /// Outcome of Authenticate, with three slots: Result at 0, userinfo at 1 and szReceivedSCloudID
    /// at 2.
    /// </summary>
    public class AuthenticateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AuthenticateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public SCloudUserStruct userinfo {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SCloudUserStruct)(this.results[1]));
            }
        }

        public string szReceivedSCloudID {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 2 is read with a string cast. If the user data and this string are stored
                // in swapped order, reading userinfo throws InvalidCastException, because its
                // index is not a string slot.
                return ((string)(this.results[2]));
            }
        }
    }

    public delegate void CancelSendFileCompletedEventHandler(object sender, CancelSendFileCompletedEventArgs e);

    /// <summary>
    /// Outcome of CancelSendFile, with one string at index 0. Both CSAMS and CSAMS_old hold a field
    /// of this delegate type.
    /// </summary>
    public class CancelSendFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CancelSendFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void CancelSendFileCabinetCompletedEventHandler(object sender, CancelSendFileCabinetCompletedEventArgs e);

    /// <summary>
    /// Outcome of CancelSendFileCabinet. It has the same single-slot layout as
    /// CancelSendFileCompletedEventArgs but is a separate type, so a handler written for one cannot
    /// be attached where the other is expected.
    /// </summary>
    public class CancelSendFileCabinetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CancelSendFileCabinetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void ChangeSADBPassCompletedEventHandler(object sender, ChangeSADBPassCompletedEventArgs e);

    /// <summary>
    /// Outcome of ChangeSADBPass, reading the reply string from index 0 after the base class's
    /// error and cancel check.
    /// </summary>
    public class ChangeSADBPassCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ChangeSADBPassCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void ChangeSCloudPassCompletedEventHandler(object sender, ChangeSCloudPassCompletedEventArgs e);

    /// <summary>
    /// Outcome of ChangeSCloudPass, with one string at index 0.
    /// </summary>
    public class ChangeSCloudPassCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ChangeSCloudPassCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void CheckFileExistCompletedEventHandler(object sender, CheckFileExistCompletedEventArgs e);

    /// <summary>
    /// Outcome of CheckFileExist. The reply is typed as a string, not a bool, so the caller must
    /// interpret its content itself.
    /// </summary>
    public class CheckFileExistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CheckFileExistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void CheckIsRegPreVerSerialCompletedEventHandler(object sender, CheckIsRegPreVerSerialCompletedEventArgs e);

    /// <summary>
    /// Outcome of CheckIsRegPreVerSerial, with two strings: Result at 0 and OldSerial at 1.
    /// </summary>
    public class CheckIsRegPreVerSerialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CheckIsRegPreVerSerialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public string OldSerial {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 is read through the same guard as Result, so a cancelled call throws
                // InvalidOperationException here too.
                return ((string)(this.results[1]));
            }
        }
    }

    public delegate void CheckReservationMailShainExistCompletedEventHandler(object sender, CheckReservationMailShainExistCompletedEventArgs e);

    /// <summary>
    /// Outcome of CheckReservationMailShainExist. It reports through a string at index 0 rather
    /// than a bool, like CheckFileExist.
    /// </summary>
    public class CheckReservationMailShainExistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CheckReservationMailShainExistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void CheckSCloudUserCompletedEventHandler(object sender, CheckSCloudUserCompletedEventArgs e);

    /// <summary>
    /// Outcome of CheckSCloudUser, with one string reply at index 0.
    /// </summary>
    public class CheckSCloudUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CheckSCloudUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void CheckStorageVolCompletedEventHandler(object sender, CheckStorageVolCompletedEventArgs e);

    /// <summary>
    /// Outcome of CheckStorageVol, with a single string slot. Any sizes in the reply arrive inside
    /// that string and are not typed numbers.
    /// </summary>
    public class CheckStorageVolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CheckStorageVolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void CreateNewSerialDataCompletedEventHandler(object sender, CreateNewSerialDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of CreateNewSerialData, reading one string from index 0.
    /// </summary>
    public class CreateNewSerialDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CreateNewSerialDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void CreateSerialListCompletedEventHandler(object sender, CreateSerialListCompletedEventArgs e);

    /// <summary>
    /// Outcome of CreateSerialList. Despite the list in its name, it exposes only a string at index
    /// 0.
    /// </summary>
    public class CreateSerialListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CreateSerialListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteBumonAllDataCompletedEventHandler(object sender, DeleteBumonAllDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteBumonAllData, with one string at index 0. It has the same layout as
    /// AddBumonAllData, so handlers for the pair read their replies the same way.
    /// </summary>
    public class DeleteBumonAllDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteBumonAllDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteCabinetEmployeeCompletedEventHandler(object sender, DeleteCabinetEmployeeCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteCabinetEmployee, reading the reply string from index 0.
    /// </summary>
    public class DeleteCabinetEmployeeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteCabinetEmployeeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteCabinetListCompletedEventHandler(object sender, DeleteCabinetListCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteCabinetList, with one string at index 0.
    /// </summary>
    public class DeleteCabinetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteCabinetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteCompanyDataCompletedEventHandler(object sender, DeleteCompanyDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteCompanyData. Unlike AddCompanyHaishinData, it returns no id, only the
    /// string at index 0.
    /// </summary>
    public class DeleteCompanyDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteCompanyDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteCompanyHaishinDataCompletedEventHandler(object sender, DeleteCompanyHaishinDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteCompanyHaishinData, with one string at index 0.
    /// </summary>
    public class DeleteCompanyHaishinDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteCompanyHaishinDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteDakokuAllDataCompletedEventHandler(object sender, DeleteDakokuAllDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteDakokuAllData, reading one string from index 0.
    /// </summary>
    public class DeleteDakokuAllDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteDakokuAllDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteFileCompletedEventHandler(object sender, DeleteFileCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteFile, with a single string reply at index 0.
    /// </summary>
    public class DeleteFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteInputUserAllDataCompletedEventHandler(object sender, DeleteInputUserAllDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteInputUserAllData, with one string at index 0.
    /// </summary>
    public class DeleteInputUserAllDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteInputUserAllDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteInputUserHaishinAllDataCompletedEventHandler(object sender, DeleteInputUserHaishinAllDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteInputUserHaishinAllData, reading the reply string from index 0.
    /// </summary>
    public class DeleteInputUserHaishinAllDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteInputUserHaishinAllDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteKintaiAllDataCompletedEventHandler(object sender, DeleteKintaiAllDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteKintaiAllData, with one string at index 0.
    /// </summary>
    public class DeleteKintaiAllDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteKintaiAllDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteReservationDataCompletedEventHandler(object sender, DeleteReservationDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteReservationData, with one string at index 0.
    /// </summary>
    public class DeleteReservationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteReservationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteReservationListCompletedEventHandler(object sender, DeleteReservationListCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteReservationList, reading one string from index 0.
    /// </summary>
    public class DeleteReservationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteReservationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void DeleteReservationMailCompletedEventHandler(object sender, DeleteReservationMailCompletedEventArgs e);

    /// <summary>
    /// Outcome of DeleteReservationMail, with one string reply at index 0.
    /// </summary>
    public class DeleteReservationMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteReservationMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void ForcedInterruptionHaishinExclusionStateCompletedEventHandler(object sender, ForcedInterruptionHaishinExclusionStateCompletedEventArgs e);

    /// <summary>
    /// Outcome of ForcedInterruptionHaishinExclusionState, with one string at index 0.
    /// </summary>
    public class ForcedInterruptionHaishinExclusionStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ForcedInterruptionHaishinExclusionStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetAllReservationListCompletedEventHandler(object sender, GetAllReservationListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetAllReservationList, with two slots: the string Result at 0 and the
    /// ReservationListStruct reserListArr at 1.
    /// </summary>
    public class GetAllReservationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetAllReservationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public ReservationListStruct reserListArr {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 is cast to ReservationListStruct, a single value of that type rather
                // than an array of it, so any list it represents is carried inside that type.
                return ((ReservationListStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetCabinetInfoDatetimeListCompletedEventHandler(object sender, GetCabinetInfoDatetimeListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetCabinetInfoDatetimeList: the string Result at 0 and a
    /// CabinetInfoDateTimeStruct at 1.
    /// </summary>
    public class GetCabinetInfoDatetimeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetCabinetInfoDatetimeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public CabinetInfoDateTimeStruct lstCabinetInfo {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 is read only after the error check. A failed call throws here instead of
                // returning a default or partial value.
                return ((CabinetInfoDateTimeStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetCompanyDataCompletedEventHandler(object sender, GetCompanyDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetCompanyData: the string Result at 0 and the CompanyStruct companyStruc at 1.
    /// </summary>
    public class GetCompanyDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetCompanyDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public CompanyStruct companyStruc {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CompanyStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetCompanyDataListCompletedEventHandler(object sender, GetCompanyDataListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetCompanyDataList, which exposes only index 0. Unlike GetCompanyHaishinDataList,
    /// it offers no typed property for the list.
    /// </summary>
    public class GetCompanyDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetCompanyDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetCompanyHaishinDataCompletedEventHandler(object sender, GetCompanyHaishinDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetCompanyHaishinData: the string Result at 0 and a CompanyHaishinStruct at 1. It
    /// uses the same property name, companyStruc, as GetCompanyData but a different type.
    /// </summary>
    public class GetCompanyHaishinDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetCompanyHaishinDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public CompanyHaishinStruct companyStruc {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 is cast to CompanyHaishinStruct. A CompanyStruct in this slot throws
                // InvalidCastException, even though GetCompanyData's property has the same name.
                return ((CompanyHaishinStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetCompanyHaishinDataListCompletedEventHandler(object sender, GetCompanyHaishinDataListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetCompanyHaishinDataList: the string Result at 0 and lstCompany at 1.
    /// </summary>
    public class GetCompanyHaishinDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetCompanyHaishinDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public CompanyHaishinStruct lstCompany {
            get {
                this.RaiseExceptionIfNecessary();
                // lstCompany is cast to a single CompanyHaishinStruct, the same type
                // GetCompanyHaishinData returns for one record.
                return ((CompanyHaishinStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetDakokuDataCntCompletedEventHandler(object sender, GetDakokuDataCntCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetDakokuDataCnt, with three slots: the string Result at 0, the int DataCnt at 1
    /// and the bool DataCntSpecified at 2. This is the same layout as
    /// GetKintaiDataCntCompletedEventArgs.
    /// </summary>
    public class GetDakokuDataCntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetDakokuDataCntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public int DataCnt {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 is unboxed to int. If the slot holds a boxed 42, the result is 42; a
                // null slot throws NullReferenceException instead of returning 0.
                return ((int)(this.results[1]));
            }
        }

        public bool DataCntSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 2 is unboxed to bool. A results array of length 2 leaves DataCnt readable
                // but makes this getter throw IndexOutOfRangeException.
                return ((bool)(this.results[2]));
            }
        }
    }

    public delegate void GetDakokuDataListCompletedEventHandler(object sender, GetDakokuDataListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetDakokuDataList: the string Result at 0 and a DakokuStruct at 1.
    /// </summary>
    public class GetDakokuDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetDakokuDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public DakokuStruct lstDakoku {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DakokuStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetFileCompletedEventHandler(object sender, GetFileCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetFile. It carries only the string at index 0, so any file content comes back
    /// inside that string.
    /// </summary>
    public class GetFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetFileCabinetListCompletedEventHandler(object sender, GetFileCabinetListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetFileCabinetList, with three strings: Result at 0, szIsDataExist at 1 and
    /// szJson at 2.
    /// </summary>
    public class GetFileCabinetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetFileCabinetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public string szIsDataExist {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 is typed as a string, not a bool, so callers interpret its content
                // themselves.
                return ((string)(this.results[1]));
            }
        }

        public string szJson {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 2 is returned as a raw string. Nothing in this class parses it, so callers
                // that want structured data deserialize it themselves.
                return ((string)(this.results[2]));
            }
        }
    }

    public delegate void GetFileListCompletedEventHandler(object sender, GetFileListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetFileList, with one string at index 0.
    /// </summary>
    public class GetFileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetFileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetFileOneDataListCompletedEventHandler(object sender, GetFileOneDataListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetFileOneDataList, reading one string from index 0.
    /// </summary>
    public class GetFileOneDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetFileOneDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetFileURLDataCompletedEventHandler(object sender, GetFileURLDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetFileURLData, with a single string reply at index 0.
    /// </summary>
    public class GetFileURLDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetFileURLDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetHaishinExclusionStateCompletedEventHandler(object sender, GetHaishinExclusionStateCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetHaishinExclusionState: the string Result at 0 and a
    /// HaishinExclusionStateStruct at 1.
    /// </summary>
    public class GetHaishinExclusionStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetHaishinExclusionStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public HaishinExclusionStateStruct haishinExclusionState {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HaishinExclusionStateStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetInputUserDataListCompletedEventHandler(object sender, GetInputUserDataListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetInputUserDataList: the string Result at 0 and an InputUserStruct lstInputUser
    /// at 1.
    /// </summary>
    public class GetInputUserDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetInputUserDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public InputUserStruct lstInputUser {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InputUserStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetInputUserHaishinDataCompletedEventHandler(object sender, GetInputUserHaishinDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetInputUserHaishinData: the string Result at 0 and an InputUserHaishinStruct
    /// inpUserHaishin at 1.
    /// </summary>
    public class GetInputUserHaishinDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetInputUserHaishinDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public InputUserHaishinStruct inpUserHaishin {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InputUserHaishinStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetInputUserHaishinListCompletedEventHandler(object sender, GetInputUserHaishinListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetInputUserHaishinList. It uses the same InputUserHaishinStruct type as
    /// GetInputUserHaishinData but exposes it under the name lstInputUser.
    /// </summary>
    public class GetInputUserHaishinListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetInputUserHaishinListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public InputUserHaishinStruct lstInputUser {
            get {
                this.RaiseExceptionIfNecessary();
                // GetInputUserDataList uses the same property name, but that one casts to
                // InputUserStruct. The two argument classes are not interchangeable in handlers.
                return ((InputUserHaishinStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetKintaiDataCntCompletedEventHandler(object sender, GetKintaiDataCntCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetKintaiDataCnt: the string at 0, the int DataCnt at 1 and the bool
    /// DataCntSpecified at 2.
    /// </summary>
    public class GetKintaiDataCntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetKintaiDataCntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public int DataCnt {
            get {
                this.RaiseExceptionIfNecessary();
                // The unboxing cast needs an exact boxed int. A boxed long such as 5L throws
                // InvalidCastException, even though 5 fits in an int.
                return ((int)(this.results[1]));
            }
        }

        public bool DataCntSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 2 is read as a separate bool flag. DataCnt does not consult it, so a
                // caller that needs to know whether the count was specified reads this property
                // itself.
                return ((bool)(this.results[2]));
            }
        }
    }

    public delegate void GetKintaiDataListCompletedEventHandler(object sender, GetKintaiDataListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetKintaiDataList: the string at 0 and a KintaiStruct lstKintai at 1.
    /// </summary>
    public class GetKintaiDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetKintaiDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public KintaiStruct lstKintai {
            get {
                this.RaiseExceptionIfNecessary();
                return ((KintaiStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetMaxStorageVolCompletedEventHandler(object sender, GetMaxStorageVolCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetMaxStorageVol. The reply is a string at index 0, so any size is parsed by the
    /// caller.
    /// </summary>
    public class GetMaxStorageVolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetMaxStorageVolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetReservationListResultCompletedEventHandler(object sender, GetReservationListResultCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetReservationListResult, with only the string at index 0.
    /// </summary>
    public class GetReservationListResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetReservationListResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetReservationMailByListCompletedEventHandler(object sender, GetReservationMailByListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetReservationMailByList: the string at 0 and a ReservationMailStruct
    /// lstReservationMail at 1.
    /// </summary>
    public class GetReservationMailByListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetReservationMailByListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public ReservationMailStruct lstReservationMail {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReservationMailStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetReservationMailResultCompletedEventHandler(object sender, GetReservationMailResultCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetReservationMailResult. It uses the same ReservationMailStruct type as
    /// GetReservationMailByList but exposes it as reserMailArr.
    /// </summary>
    public class GetReservationMailResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetReservationMailResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public ReservationMailStruct reserMailArr {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReservationMailStruct)(this.results[1]));
            }
        }
    }

    public delegate void GetSCloudSerialCompletedEventHandler(object sender, GetSCloudSerialCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetSCloudSerial, with one string at index 0.
    /// </summary>
    public class GetSCloudSerialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetSCloudSerialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetSerialListCompletedEventHandler(object sender, GetSerialListCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetSerialList. Despite its name, it exposes only a string at index 0.
    /// </summary>
    public class GetSerialListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetSerialListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetSerialNoCompletedEventHandler(object sender, GetSerialNoCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetSerialNo, with one string reply at index 0.
    /// </summary>
    public class GetSerialNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetSerialNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetServerTimeCompletedEventHandler(object sender, GetServerTimeCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetServerTime. Unlike the other classes, it has no Result property; its only
    /// reply is szCurrTime.
    /// </summary>
    public class GetServerTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetServerTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string szCurrTime {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 0 is exposed as szCurrTime and typed as a string. Any parsing into a date
                // and time is left to the caller.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetServiceSerialCompletedEventHandler(object sender, GetServiceSerialCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetServiceSerial, reading one string from index 0.
    /// </summary>
    public class GetServiceSerialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetServiceSerialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetShainInfoForReservationMailCompletedEventHandler(object sender, GetShainInfoForReservationMailCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetShainInfoForReservationMail, with four slots: the string Result at 0, the
    /// string szShainName at 1, the bool bCheckMishoriYoyakuHaishin at 2 and its Specified bool at
    /// 3.
    /// </summary>
    public class GetShainInfoForReservationMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetShainInfoForReservationMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        public string szShainName {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public bool bCheckMishoriYoyakuHaishin {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 2 is unboxed to bool. A null slot throws NullReferenceException rather
                // than reading as false.
                return ((bool)(this.results[2]));
            }
        }

        public bool bCheckMishoriYoyakuHaishinSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 3 is the last slot. A three-element array leaves the first three getters
                // working but makes this one throw IndexOutOfRangeException.
                return ((bool)(this.results[3]));
            }
        }
    }

    /// <summary>
    /// The delegate for GetUseOnlineStorateSize completions. It has the same sender-and-arguments
    /// shape as the other delegates.
    /// </summary>
    public delegate void GetUseOnlineStorateSizeCompletedEventHandler(object sender, GetUseOnlineStorateSizeCompletedEventArgs e);

    public delegate void GetUseStorageVolCompletedEventHandler(object sender, GetUseStorageVolCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetUseStorageVol, with one string at index 0, the same layout as
    /// GetMaxStorageVol.
    /// </summary>
    public class GetUseStorageVolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetUseStorageVolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetUserInfoCompletedEventHandler(object sender, GetUserInfoCompletedEventArgs e);

    /// <summary>
    /// Outcome of GetUserInfo. It returns only a string at index 0, not the SCloudUserStruct that
    /// Authenticate exposes.
    /// </summary>
    public class GetUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void IsExistSClouduserCompletedEventHandler(object sender, IsExistSClouduserCompletedEventArgs e);

    /// <summary>
    /// Outcome of IsExistSClouduser, which reports through a string at index 0 rather than a bool.
    /// </summary>
    public class IsExistSClouduserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal IsExistSClouduserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void IsExistUserCompletedEventHandler(object sender, IsExistUserCompletedEventArgs e);

    /// <summary>
    /// Outcome of IsExistUser, with one string at index 0.
    /// </summary>
    public class IsExistUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal IsExistUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void IsOnlineUserCompletedEventHandler(object sender, IsOnlineUserCompletedEventArgs e);

    /// <summary>
    /// Outcome of IsOnlineUser. The answer comes back as a string at index 0, so the caller must
    /// interpret its content.
    /// </summary>
    public class IsOnlineUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal IsOnlineUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SendFileCompletedEventHandler(object sender, SendFileCompletedEventArgs e);

    /// <summary>
    /// Outcome of SendFile, with one string reply at index 0.
    /// </summary>
    public class SendFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SendFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SendFileCabinetCompletedEventHandler(object sender, SendFileCabinetCompletedEventArgs e);

    /// <summary>
    /// Outcome of SendFileCabinet, with one string at index 0. It is a separate type from
    /// SendFileCompletedEventArgs despite the identical layout.
    /// </summary>
    public class SendFileCabinetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SendFileCabinetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SendReDeliveryMailCompletedEventHandler(object sender, SendReDeliveryMailCompletedEventArgs e);

    /// <summary>
    /// Outcome of SendReDeliveryMail, reading one string from index 0.
    /// </summary>
    public class SendReDeliveryMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SendReDeliveryMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SendReservationMailCompletedEventHandler(object sender, SendReservationMailCompletedEventArgs e);

    /// <summary>
    /// Outcome of SendReservationMail, with one string at index 0.
    /// </summary>
    public class SendReservationMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SendReservationMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SendResetPassMailCompletedEventHandler(object sender, SendResetPassMailCompletedEventArgs e);

    /// <summary>
    /// Outcome of SendResetPassMail, with a single string reply at index 0.
    /// </summary>
    public class SendResetPassMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SendResetPassMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SendVerifyMailCompletedEventHandler(object sender, SendVerifyMailCompletedEventArgs e);

    /// <summary>
    /// Outcome of SendVerifyMail, reading the reply string from index 0.
    /// </summary>
    public class SendVerifyMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SendVerifyMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SynchronizedBumonDataCompletedEventHandler(object sender, SynchronizedBumonDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of SynchronizedBumonData, with one string at index 0.
    /// </summary>
    public class SynchronizedBumonDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SynchronizedBumonDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SynchronizedHaishinDataCompletedEventHandler(object sender, SynchronizedHaishinDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of SynchronizedHaishinData, with one string at index 0.
    /// </summary>
    public class SynchronizedHaishinDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SynchronizedHaishinDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SynchronizedInputUserDataCompletedEventHandler(object sender, SynchronizedInputUserDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of SynchronizedInputUserData, reading one string from index 0.
    /// </summary>
    public class SynchronizedInputUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SynchronizedInputUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void SynchronizedKintaiDataCompletedEventHandler(object sender, SynchronizedKintaiDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of SynchronizedKintaiData, with one string reply at index 0.
    /// </summary>
    public class SynchronizedKintaiDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SynchronizedKintaiDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void UpdateCompanyDataCompletedEventHandler(object sender, UpdateCompanyDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of UpdateCompanyData. It uses the same single-string layout as AddCompanyData and
    /// DeleteCompanyData.
    /// </summary>
    public class UpdateCompanyDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateCompanyDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void UpdateCompanyHaishinDataCompletedEventHandler(object sender, UpdateCompanyHaishinDataCompletedEventArgs e);

    /// <summary>
    /// Outcome of UpdateCompanyHaishinData, with one string at index 0.
    /// </summary>
    public class UpdateCompanyHaishinDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateCompanyHaishinDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void UpdateHaishinSumiYNCompletedEventHandler(object sender, UpdateHaishinSumiYNCompletedEventArgs e);

    /// <summary>
    /// Outcome of UpdateHaishinSumiYN. It reports only a string at index 0.
    /// </summary>
    public class UpdateHaishinSumiYNCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateHaishinSumiYNCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void UpdateReservationListResultCompletedEventHandler(object sender, UpdateReservationListResultCompletedEventArgs e);

    /// <summary>
    /// Outcome of UpdateReservationListResult, with one string at index 0.
    /// </summary>
    public class UpdateReservationListResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateReservationListResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As in every getter in this namespace, the cast runs only after
                // RaiseExceptionIfNecessary, so a failed or cancelled call never reaches the
                // array.
                return ((string)(this.results[0]));
            }
        }
    }

}
