namespace CamDVR.Properties {
    
    
    public class Resources {
        
        public static string Error = CamDVR_RC.Properties.Resources.Error;
        
        public static string Warning = CamDVR_RC.Properties.Resources.Warning;
        
        public static string Information = CamDVR_RC.Properties.Resources.Information;
    }
}
