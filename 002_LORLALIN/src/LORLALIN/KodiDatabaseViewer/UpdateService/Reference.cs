//------------------------------------------------------------------------------
// Client and data classes of the service reference "UpdateService", written in the
// manner of generated code. The contract is UpdateServiceSoap.cs beside this file.
// The updater (003_UpdaterV2) compiles this file as a link.
//------------------------------------------------------------------------------

namespace LORLALIN.KodiDatabaseViewer.UpdateService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.update-service.example")]
    public partial class ProgrammVersion {
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.update-service.example")]
    public partial class ProgrammRelease {
        
        private string releaseNotesField;
        
        private string versionField;
        
        private string sizeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ReleaseNotes {
            get {
                return this.releaseNotesField;
            }
            set {
                this.releaseNotesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.update-service.example")]
    public partial class Update {
        
        private string primaryExeField;
        
        private File[] filesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PrimaryExe {
            get {
                return this.primaryExeField;
            }
            set {
                this.primaryExeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public File[] Files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.update-service.example")]
    public partial class File {
        
        private string pathField;
        
        private string uRLField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.update-service.example")]
    public partial class UpdateManageList {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateServiceSoapClient : System.ServiceModel.ClientBase<LORLALIN.KodiDatabaseViewer.UpdateService.UpdateServiceSoap>, LORLALIN.KodiDatabaseViewer.UpdateService.UpdateServiceSoap {
        
        public UpdateServiceSoapClient() {
        }
        
        public LORLALIN.KodiDatabaseViewer.UpdateService.ProgrammVersion GetVersion(string Programm, string Version) {
            return base.Channel.GetVersion(Programm, Version);
        }
        
        // The ...Async methods run the synchronous call on a task: the contract's Task-returning
        // operations send another body under Mono (see shared/NOTES.md, "WCF under Mono").
        public System.Threading.Tasks.Task<LORLALIN.KodiDatabaseViewer.UpdateService.ProgrammVersion> GetVersionAsync(string Programm, string Version) {
            return System.Threading.Tasks.Task.Run(() => this.GetVersion(Programm, Version));
        }
        
        public LORLALIN.KodiDatabaseViewer.UpdateService.ProgrammRelease GetReleaseNotes(string Programm, string Version) {
            return base.Channel.GetReleaseNotes(Programm, Version);
        }
        
        public System.Threading.Tasks.Task<LORLALIN.KodiDatabaseViewer.UpdateService.ProgrammRelease> GetReleaseNotesAsync(string Programm, string Version) {
            return System.Threading.Tasks.Task.Run(() => this.GetReleaseNotes(Programm, Version));
        }
        
        public LORLALIN.KodiDatabaseViewer.UpdateService.Update GetUpdate(string Programm, string Version) {
            return base.Channel.GetUpdate(Programm, Version);
        }
        
        public System.Threading.Tasks.Task<LORLALIN.KodiDatabaseViewer.UpdateService.Update> GetUpdateAsync(string Programm, string Version) {
            return System.Threading.Tasks.Task.Run(() => this.GetUpdate(Programm, Version));
        }
        
        public int SetUpdate(string Token, string Programm, string Primary_Exe, string Path, string ReleaseNotes) {
            return base.Channel.SetUpdate(Token, Programm, Primary_Exe, Path, ReleaseNotes);
        }
        
        public System.Threading.Tasks.Task<int> SetUpdateAsync(string Token, string Programm, string Primary_Exe, string Path, string ReleaseNotes) {
            return System.Threading.Tasks.Task.Run(() => this.SetUpdate(Token, Programm, Primary_Exe, Path, ReleaseNotes));
        }
        
        public LORLALIN.KodiDatabaseViewer.UpdateService.UpdateManageList GetUpdateManageList(string Token) {
            return base.Channel.GetUpdateManageList(Token);
        }
        
        public System.Threading.Tasks.Task<LORLALIN.KodiDatabaseViewer.UpdateService.UpdateManageList> GetUpdateManageListAsync(string Token) {
            return System.Threading.Tasks.Task.Run(() => this.GetUpdateManageList(Token));
        }
    }
}
