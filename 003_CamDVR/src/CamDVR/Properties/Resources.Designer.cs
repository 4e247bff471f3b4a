namespace CamDVR.Properties {
    
    
    public class Resources {
        
        public static string Error;
        
        public static string Warning;
        
        public static string Information;
    }
}
