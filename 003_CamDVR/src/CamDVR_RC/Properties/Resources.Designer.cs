namespace CamDVR_RC.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CamDVR_RC.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Error
        {
            get
            {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        internal static string Information
        {
            get
            {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }

        internal static string txt_camera
        {
            get
            {
                return ResourceManager.GetString("txt_camera", resourceCulture);
            }
        }

        internal static string txt_delete
        {
            get
            {
                return ResourceManager.GetString("txt_delete", resourceCulture);
            }
        }

        internal static string txt_no_connection
        {
            get
            {
                return ResourceManager.GetString("txt_no_connection", resourceCulture);
            }
        }

        internal static string txt_nocam
        {
            get
            {
                return ResourceManager.GetString("txt_nocam", resourceCulture);
            }
        }

        internal static string txt_nofree
        {
            get
            {
                return ResourceManager.GetString("txt_nofree", resourceCulture);
            }
        }

        internal static string txt_noremote
        {
            get
            {
                return ResourceManager.GetString("txt_noremote", resourceCulture);
            }
        }

        internal static string txt_noslot
        {
            get
            {
                return ResourceManager.GetString("txt_noslot", resourceCulture);
            }
        }

        internal static string Warning
        {
            get
            {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
