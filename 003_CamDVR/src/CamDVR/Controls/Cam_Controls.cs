// Stand-ins for the device control panels: they show the device's name; the Kamera menu entry sends the command.
using System.Windows.Forms;
using LordaVo.Network.VideoNetwork;

namespace CamDVR.Controls
{
    /// <summary>
    /// Control panel of a device in a slot: it keeps the remote client and shows the device name.
    /// </summary>
    public class Cam_Base : UserControl
    {
        /// <summary>
        /// The only child control of the panel.
        /// </summary>
        private System.Windows.Forms.Label label_Device;

        /// <summary>
        /// Stored as given and shared with whoever created it, so a reconnect on that client object
        /// is seen here too.
        /// </summary>
        public VN_Client_Remoting Client;

        public Cam_Base(VN_Client_Remoting client, string device)
        {
            Client = client;
            // InitializeComponent must run before the label text is set, since it creates
            // label_Device.
            InitializeComponent();
            this.label_Device.Text = device;
        }

        /// <summary>
        /// Builds a single label that fills the panel and centres the device name.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Device = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Device
            // 
            this.label_Device.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Device.Name = "label_Device";
            this.label_Device.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cam_Base
            // 
            this.Controls.Add(this.label_Device);
            this.Name = "Cam_Base";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Each subclass only fixes the text shown for its device type and passes the client through
    /// unchanged; none adds behaviour.
    /// </summary>
    public class Cam_Amob : Cam_Base
    {
        public Cam_Amob(VN_Client_Remoting client)
            : base(client, "Amob")
        {
        }
    }

    public class Cam_AMC : Cam_Base
    {
        public Cam_AMC(VN_Client_Remoting client)
            : base(client, "AMC")
        {
        }
    }

    public class Cam_Imageconsole : Cam_Base
    {
        public Cam_Imageconsole(VN_Client_Remoting client)
            : base(client, "Imageconsole")
        {
        }
    }

    public class Cam_Huelle : Cam_Base
    {
        public Cam_Huelle(VN_Client_Remoting client)
            : base(client, "Huelle")
        {
        }
    }

    public class Cam_Canon : Cam_Base
    {
        public Cam_Canon(VN_Client_Remoting client)
            : base(client, "Canon")
        {
        }
    }

    public class Cam_Intellizoom : Cam_Base
    {
        public Cam_Intellizoom(VN_Client_Remoting client)
            : base(client, "Intellizoom")
        {
        }
    }

    /// <summary>
    /// The shown name may differ from the class name; here it contains a space.
    /// </summary>
    public class Cam_SonyJ : Cam_Base
    {
        public Cam_SonyJ(VN_Client_Remoting client)
            : base(client, "Sony J")
        {
        }
    }

    public class Cam_Ultimatte : Cam_Base
    {
        public Cam_Ultimatte(VN_Client_Remoting client)
            : base(client, "Ultimatte")
        {
        }
    }

    /// <summary>
    /// Shows "Intellizoom DII" and is a separate class beside Cam_Intellizoom, not derived from it.
    /// </summary>
    public class Cam_IntellizoomDII : Cam_Base
    {
        public Cam_IntellizoomDII(VN_Client_Remoting client)
            : base(client, "Intellizoom DII")
        {
        }
    }

    public class Cam_Amb : Cam_Base
    {
        public Cam_Amb(VN_Client_Remoting client)
            : base(client, "Amb")
        {
        }
    }

    /// <summary>
    /// The label shows "Display-Setup" with a hyphen, which the class name cannot hold.
    /// </summary>
    public class Cam_DisplaySetup : Cam_Base
    {
        public Cam_DisplaySetup(VN_Client_Remoting client)
            : base(client, "Display-Setup")
        {
        }
    }

    public class Cam_Powerrouter : Cam_Base
    {
        public Cam_Powerrouter(VN_Client_Remoting client)
            : base(client, "Powerrouter")
        {
        }
    }

    public class Cam_RPower : Cam_Base
    {
        public Cam_RPower(VN_Client_Remoting client)
            : base(client, "RPower")
        {
        }
    }

    /// <summary>
    /// Adding another device type means one more subclass like this, with its own device text.
    /// </summary>
    public class Cam_Spot : Cam_Base
    {
        public Cam_Spot(VN_Client_Remoting client)
            : base(client, "Spot")
        {
        }
    }
}
