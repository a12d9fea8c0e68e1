namespace LORLALIN.KodiDatabaseViewer.UpdateService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://api.update-service.example", ConfigurationName="UpdateService.UpdateServiceSoap")]
    public interface UpdateServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/GetVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LORLALIN.KodiDatabaseViewer.UpdateService.ProgrammVersion GetVersion(string Programm, string Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/GetVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<LORLALIN.KodiDatabaseViewer.UpdateService.ProgrammVersion> GetVersionAsync(string Programm, string Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/GetReleaseNotes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LORLALIN.KodiDatabaseViewer.UpdateService.ProgrammRelease GetReleaseNotes(string Programm, string Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/GetReleaseNotes", ReplyAction="*")]
        System.Threading.Tasks.Task<LORLALIN.KodiDatabaseViewer.UpdateService.ProgrammRelease> GetReleaseNotesAsync(string Programm, string Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/GetUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LORLALIN.KodiDatabaseViewer.UpdateService.Update GetUpdate(string Programm, string Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/GetUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<LORLALIN.KodiDatabaseViewer.UpdateService.Update> GetUpdateAsync(string Programm, string Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/SetUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SetUpdate(string Token, string Programm, string Primary_Exe, string Path, string ReleaseNotes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/SetUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<int> SetUpdateAsync(string Token, string Programm, string Primary_Exe, string Path, string ReleaseNotes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/GetUpdateManageList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LORLALIN.KodiDatabaseViewer.UpdateService.UpdateManageList GetUpdateManageList(string Token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://api.update-service.example/GetUpdateManageList", ReplyAction="*")]
        System.Threading.Tasks.Task<LORLALIN.KodiDatabaseViewer.UpdateService.UpdateManageList> GetUpdateManageListAsync(string Token);
    }
}
