namespace LedPublic
{
    using System;
    
    
    /// <summary>
    ///   Provides localized resources
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LedSysRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LedSysRes() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LedPublic.LedSysRes", typeof(LedSysRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Accessequipmentfailureinformation {
            get {
                return ResourceManager.GetString("Accessequipmentfailureinformation", resourceCulture);
            }
        }
        
        internal static string ADD {
            get {
                return ResourceManager.GetString("ADD", resourceCulture);
            }
        }
        
        internal static string Addcontentmustbeselected {
            get {
                return ResourceManager.GetString("Addcontentmustbeselected", resourceCulture);
            }
        }
        
        internal static string Andthecurrenteditcontent {
            get {
                return ResourceManager.GetString("Andthecurrenteditcontent", resourceCulture);
            }
        }
        
        internal static string Aprogramcanonlyadda {
            get {
                return ResourceManager.GetString("Aprogramcanonlyadda", resourceCulture);
            }
        }
        
        internal static string Arethesearch {
            get {
                return ResourceManager.GetString("Arethesearch", resourceCulture);
            }
        }
        
        internal static string Attribute {
            get {
                return ResourceManager.GetString("Attribute", resourceCulture);
            }
        }
        
        internal static string BaudRate {
            get {
                return ResourceManager.GetString("BaudRate", resourceCulture);
            }
        }
        
        internal static string Baudratehaschanged {
            get {
                return ResourceManager.GetString("Baudratehaschanged", resourceCulture);
            }
        }
        
        internal static string ChecktoemptyItem {
            get {
                return ResourceManager.GetString("ChecktoemptyItem", resourceCulture);
            }
        }
        
        internal static string Checktopartitionborderistoowide {
            get {
                return ResourceManager.GetString("Checktopartitionborderistoowide", resourceCulture);
            }
        }
        
        internal static string Clock {
            get {
                return ResourceManager.GetString("Clock", resourceCulture);
            }
        }
        
        internal static string Communicationfailure {
            get {
                return ResourceManager.GetString("Communicationfailure", resourceCulture);
            }
        }
        
        internal static string Communicationisnotstable {
            get {
                return ResourceManager.GetString("Communicationisnotstable", resourceCulture);
            }
        }
        
        internal static string CommunicationOK {
            get {
                return ResourceManager.GetString("CommunicationOK", resourceCulture);
            }
        }
        
        internal static string CountDown {
            get {
                return ResourceManager.GetString("CountDown", resourceCulture);
            }
        }
        
        internal static string Datafileswillwritemobileequipment {
            get {
                return ResourceManager.GetString("Datafileswillwritemobileequipment", resourceCulture);
            }
        }
        
        internal static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        internal static string Dial {
            get {
                return ResourceManager.GetString("Dial", resourceCulture);
            }
        }
        
        internal static string Donotaddborders {
            get {
                return ResourceManager.GetString("Donotaddborders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] Edges {
            get {
                object obj = ResourceManager.GetObject("Edges", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string EdgesMode {
            get {
                return ResourceManager.GetString("EdgesMode", resourceCulture);
            }
        }
        
        internal static string EntryMode {
            get {
                return ResourceManager.GetString("EntryMode", resourceCulture);
            }
        }
        
        internal static string ExitMode {
            get {
                return ResourceManager.GetString("ExitMode", resourceCulture);
            }
        }
        
        internal static string Fail {
            get {
                return ResourceManager.GetString("Fail", resourceCulture);
            }
        }
        
        internal static string Failtoload {
            get {
                return ResourceManager.GetString("Failtoload", resourceCulture);
            }
        }
        
        internal static string FindedDevice {
            get {
                return ResourceManager.GetString("FindedDevice", resourceCulture);
            }
        }
        
        internal static string Findnoavailablecommunicationserialinterface {
            get {
                return ResourceManager.GetString("Findnoavailablecommunicationserialinterface", resourceCulture);
            }
        }
        
        internal static string Findnoengineeringdocuments {
            get {
                return ResourceManager.GetString("Findnoengineeringdocuments", resourceCulture);
            }
        }
        
        internal static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }
        
        internal static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        internal static string HelpFile {
            get {
                return ResourceManager.GetString("HelpFile", resourceCulture);
            }
        }
        
        internal static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        internal static string Humidity {
            get {
                return ResourceManager.GetString("Humidity", resourceCulture);
            }
        }
        
        internal static string Ifcontrolcardfailedtonormal {
            get {
                return ResourceManager.GetString("Ifcontrolcardfailedtonormal", resourceCulture);
            }
        }
        
        internal static string Incourseof {
            get {
                return ResourceManager.GetString("Incourseof", resourceCulture);
            }
        }
        
        internal static string Inthefilenameappear {
            get {
                return ResourceManager.GetString("Inthefilenameappear", resourceCulture);
            }
        }
        
        internal static string Item {
            get {
                return ResourceManager.GetString("Item", resourceCulture);
            }
        }
        
        internal static string Item1 {
            get {
                return ResourceManager.GetString("Item1", resourceCulture);
            }
        }
        
        internal static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        internal static string Loadingsuccess {
            get {
                return ResourceManager.GetString("Loadingsuccess", resourceCulture);
            }
        }
        
        internal static string Locked {
            get {
                return ResourceManager.GetString("Locked", resourceCulture);
            }
        }
        
        internal static string LockItem {
            get {
                return ResourceManager.GetString("LockItem", resourceCulture);
            }
        }
        
        internal static string Luminance {
            get {
                return ResourceManager.GetString("Luminance", resourceCulture);
            }
        }
        
        internal static string Lunar {
            get {
                return ResourceManager.GetString("Lunar", resourceCulture);
            }
        }
        
        internal static string Marquee {
            get {
                return ResourceManager.GetString("Marquee", resourceCulture);
            }
        }
        
        internal static string Mayshowthatisnotnormalwhethetoontinue {
            get {
                return ResourceManager.GetString("Mayshowthatisnotnormalwhethetoontinue", resourceCulture);
            }
        }
        
        internal static string message_disitematt {
            get {
                return ResourceManager.GetString("message_disitematt", resourceCulture);
            }
        }
        
        internal static string message_disitemattdraw {
            get {
                return ResourceManager.GetString("message_disitemattdraw", resourceCulture);
            }
        }
        
        internal static string message_dispaneattdraw {
            get {
                return ResourceManager.GetString("message_dispaneattdraw", resourceCulture);
            }
        }
        
        internal static string message_dispanelatt {
            get {
                return ResourceManager.GetString("message_dispanelatt", resourceCulture);
            }
        }
        
        internal static string message_dissubatt {
            get {
                return ResourceManager.GetString("message_dissubatt", resourceCulture);
            }
        }
        
        internal static string message_dissubattdraw {
            get {
                return ResourceManager.GetString("message_dissubattdraw", resourceCulture);
            }
        }
        
        internal static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        
        internal static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        internal static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        internal static string NewProject {
            get {
                return ResourceManager.GetString("NewProject", resourceCulture);
            }
        }
        
        internal static string Noise {
            get {
                return ResourceManager.GetString("Noise", resourceCulture);
            }
        }
        
        internal static string Nonuse {
            get {
                return ResourceManager.GetString("Nonuse", resourceCulture);
            }
        }
        
        internal static string Nooptionchecked {
            get {
                return ResourceManager.GetString("Nooptionchecked", resourceCulture);
            }
        }
        
        internal static string Onlineparameters {
            get {
                return ResourceManager.GetString("Onlineparameters", resourceCulture);
            }
        }
        
        internal static string OnlineVersion {
            get {
                return ResourceManager.GetString("OnlineVersion", resourceCulture);
            }
        }
        
        internal static string Onlineversionnumberdiscrepant {
            get {
                return ResourceManager.GetString("Onlineversionnumberdiscrepant", resourceCulture);
            }
        }
        
        internal static string Openafileerror {
            get {
                return ResourceManager.GetString("Openafileerror", resourceCulture);
            }
        }
        
        internal static string Openthefileistoolarge {
            get {
                return ResourceManager.GetString("Openthefileistoolarge", resourceCulture);
            }
        }
        
        internal static string overlap {
            get {
                return ResourceManager.GetString("overlap", resourceCulture);
            }
        }
        
        internal static string Page {
            get {
                return ResourceManager.GetString("Page", resourceCulture);
            }
        }
        
        internal static string Panel {
            get {
                return ResourceManager.GetString("Panel", resourceCulture);
            }
        }
        
        internal static string PanelName {
            get {
                return ResourceManager.GetString("PanelName", resourceCulture);
            }
        }
        
        internal static string PicOrTxt {
            get {
                return ResourceManager.GetString("PicOrTxt", resourceCulture);
            }
        }
        
        internal static string Pleaseaddpictures {
            get {
                return ResourceManager.GetString("Pleaseaddpictures", resourceCulture);
            }
        }
        
        internal static string PleaseChooseTheSheetyouwantimport {
            get {
                return ResourceManager.GetString("PleaseChooseTheSheetyouwantimport", resourceCulture);
            }
        }
        
        internal static string pleaseconfirmthataccording {
            get {
                return ResourceManager.GetString("pleaseconfirmthataccording", resourceCulture);
            }
        }
        
        internal static string Pleaseentertheprojectname {
            get {
                return ResourceManager.GetString("Pleaseentertheprojectname", resourceCulture);
            }
        }
        
        internal static string PleaseSelect {
            get {
                return ResourceManager.GetString("PleaseSelect", resourceCulture);
            }
        }
        
        internal static string Pleaseselectadisplayscreen {
            get {
                return ResourceManager.GetString("Pleaseselectadisplayscreen", resourceCulture);
            }
        }
        
        internal static string PleaseWait {
            get {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }
        
        internal static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        internal static string ProductMessage {
            get {
                return ResourceManager.GetString("ProductMessage", resourceCulture);
            }
        }
        
        internal static string ProjectName {
            get {
                return ResourceManager.GetString("ProjectName", resourceCulture);
            }
        }
        
        internal static string Prompt {
            get {
                return ResourceManager.GetString("Prompt", resourceCulture);
            }
        }
        
        internal static string ProofreadinTime {
            get {
                return ResourceManager.GetString("ProofreadinTime", resourceCulture);
            }
        }
        
        internal static string Readytogeneratedata {
            get {
                return ResourceManager.GetString("Readytogeneratedata", resourceCulture);
            }
        }
        
        internal static string Receiving {
            get {
                return ResourceManager.GetString("Receiving", resourceCulture);
            }
        }
        
        internal static string RemovableDisk {
            get {
                return ResourceManager.GetString("RemovableDisk", resourceCulture);
            }
        }
        
        internal static string Repeat {
            get {
                return ResourceManager.GetString("Repeat", resourceCulture);
            }
        }
        
        internal static string Screen {
            get {
                return ResourceManager.GetString("Screen", resourceCulture);
            }
        }
        
        internal static string Second {
            get {
                return ResourceManager.GetString("Second", resourceCulture);
            }
        }
        
        internal static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        internal static string Sendingdata {
            get {
                return ResourceManager.GetString("Sendingdata", resourceCulture);
            }
        }
        
        internal static string Seting {
            get {
                return ResourceManager.GetString("Seting", resourceCulture);
            }
        }
        
        internal static string Shutdown {
            get {
                return ResourceManager.GetString("Shutdown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SignalImage0 {
            get {
                object obj = ResourceManager.GetObject("SignalImage0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SignalImage1 {
            get {
                object obj = ResourceManager.GetObject("SignalImage1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SignalImage2 {
            get {
                object obj = ResourceManager.GetObject("SignalImage2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SignalImage3 {
            get {
                object obj = ResourceManager.GetObject("SignalImage3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SignalMode {
            get {
                return ResourceManager.GetString("SignalMode", resourceCulture);
            }
        }
        
        internal static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string Subarea {
            get {
                return ResourceManager.GetString("Subarea", resourceCulture);
            }
        }
        
        internal static string Sureyouwanttodeletethis {
            get {
                return ResourceManager.GetString("Sureyouwanttodeletethis", resourceCulture);
            }
        }
        
        internal static string Temp {
            get {
                return ResourceManager.GetString("Temp", resourceCulture);
            }
        }
        
        internal static string Thecurrenteditingcontentswill {
            get {
                return ResourceManager.GetString("Thecurrenteditingcontentswill", resourceCulture);
            }
        }
        
        internal static string Thecurrentengineeringdata {
            get {
                return ResourceManager.GetString("Thecurrentengineeringdata", resourceCulture);
            }
        }
        
        internal static string Theinputpasswordmistake {
            get {
                return ResourceManager.GetString("Theinputpasswordmistake", resourceCulture);
            }
        }
        
        internal static string Thewholescreenframeistoowide {
            get {
                return ResourceManager.GetString("Thewholescreenframeistoowide", resourceCulture);
            }
        }
        
        internal static string TimerSwitch {
            get {
                return ResourceManager.GetString("TimerSwitch", resourceCulture);
            }
        }
        
        internal static string Timing {
            get {
                return ResourceManager.GetString("Timing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Title1 {
            get {
                object obj = ResourceManager.GetObject("Title1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Title2 {
            get {
                object obj = ResourceManager.GetObject("Title2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Twoinputisnotsame {
            get {
                return ResourceManager.GetString("Twoinputisnotsame", resourceCulture);
            }
        }
        
        internal static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        internal static string UnlockItem {
            get {
                return ResourceManager.GetString("UnlockItem", resourceCulture);
            }
        }
        
        internal static string USBWriteFailedPleaseTryAgain {
            get {
                return ResourceManager.GetString("USBWriteFailedPleaseTryAgain", resourceCulture);
            }
        }
        
        internal static string USBWriteSuccess {
            get {
                return ResourceManager.GetString("USBWriteSuccess", resourceCulture);
            }
        }
        
        internal static string Usetheprogramregularlyplayback {
            get {
                return ResourceManager.GetString("Usetheprogramregularlyplayback", resourceCulture);
            }
        }
        
        internal static string Verifythedeviceisinformation {
            get {
                return ResourceManager.GetString("Verifythedeviceisinformation", resourceCulture);
            }
        }
        
        internal static string WakeUp {
            get {
                return ResourceManager.GetString("WakeUp", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        internal static string Wasgeneratingdata {
            get {
                return ResourceManager.GetString("Wasgeneratingdata", resourceCulture);
            }
        }
        
        internal static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        internal static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }
        
        internal static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }
        
        internal static string Yourchoiceofproducttype {
            get {
                return ResourceManager.GetString("Yourchoiceofproducttype", resourceCulture);
            }
        }
    }
}
