namespace ZalroNo.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ZalroNo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return (System.Drawing.Bitmap)obj;
        }

        private static System.Drawing.Icon GetIcon(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return (System.Drawing.Icon)obj;
        }

        internal static System.Drawing.Bitmap Camera { get { return GetBitmap("Camera"); } }
        internal static System.Drawing.Bitmap cb_arrow { get { return GetBitmap("cb_arrow"); } }
        internal static System.Drawing.Bitmap closeButton { get { return GetBitmap("closeButton"); } }
        internal static System.Drawing.Bitmap closeButton_down { get { return GetBitmap("closeButton_down"); } }
        internal static System.Drawing.Bitmap closeButton_over { get { return GetBitmap("closeButton_over"); } }
        internal static System.Drawing.Bitmap DVD { get { return GetBitmap("DVD"); } }
        internal static System.Drawing.Bitmap Error_16x16 { get { return GetBitmap("Error_16x16"); } }
        internal static System.Drawing.Bitmap Error_32x32 { get { return GetBitmap("Error_32x32"); } }
        internal static System.Drawing.Bitmap icon_blank { get { return GetBitmap("icon_blank"); } }
        internal static System.Drawing.Icon icon_Configuration_1 { get { return GetIcon("icon_Configuration_1"); } }
        internal static System.Drawing.Icon icon_Configuration_10 { get { return GetIcon("icon_Configuration_10"); } }
        internal static System.Drawing.Icon icon_Configuration_2 { get { return GetIcon("icon_Configuration_2"); } }
        internal static System.Drawing.Icon icon_Configuration_3 { get { return GetIcon("icon_Configuration_3"); } }
        internal static System.Drawing.Icon icon_Configuration_4 { get { return GetIcon("icon_Configuration_4"); } }
        internal static System.Drawing.Icon icon_Configuration_5 { get { return GetIcon("icon_Configuration_5"); } }
        internal static System.Drawing.Icon icon_Configuration_6 { get { return GetIcon("icon_Configuration_6"); } }
        internal static System.Drawing.Icon icon_Configuration_7 { get { return GetIcon("icon_Configuration_7"); } }
        internal static System.Drawing.Icon icon_Configuration_8 { get { return GetIcon("icon_Configuration_8"); } }
        internal static System.Drawing.Icon icon_Configuration_9 { get { return GetIcon("icon_Configuration_9"); } }
        internal static System.Drawing.Icon icon_Configuration_General { get { return GetIcon("icon_Configuration_General"); } }
        internal static System.Drawing.Icon icon_Control_1 { get { return GetIcon("icon_Control_1"); } }
        internal static System.Drawing.Icon icon_Control_10 { get { return GetIcon("icon_Control_10"); } }
        internal static System.Drawing.Icon icon_Control_2 { get { return GetIcon("icon_Control_2"); } }
        internal static System.Drawing.Icon icon_Control_3 { get { return GetIcon("icon_Control_3"); } }
        internal static System.Drawing.Icon icon_Control_4 { get { return GetIcon("icon_Control_4"); } }
        internal static System.Drawing.Icon icon_Control_5 { get { return GetIcon("icon_Control_5"); } }
        internal static System.Drawing.Icon icon_Control_6 { get { return GetIcon("icon_Control_6"); } }
        internal static System.Drawing.Icon icon_Control_7 { get { return GetIcon("icon_Control_7"); } }
        internal static System.Drawing.Icon icon_Control_8 { get { return GetIcon("icon_Control_8"); } }
        internal static System.Drawing.Icon icon_Control_9 { get { return GetIcon("icon_Control_9"); } }
        internal static System.Drawing.Icon icon_Control_General { get { return GetIcon("icon_Control_General"); } }
        internal static System.Drawing.Bitmap Telvilor { get { return GetBitmap("Telvilor"); } }
        internal static System.Drawing.Icon telvilor_logo { get { return GetIcon("telvilor_logo"); } }
        internal static System.Drawing.Bitmap Laptop { get { return GetBitmap("Laptop"); } }
        internal static System.Drawing.Bitmap logo_telvilor_gray { get { return GetBitmap("logo_telvilor_gray"); } }
        internal static System.Drawing.Bitmap logo_telvilor_white { get { return GetBitmap("logo_telvilor_white"); } }
        internal static System.Drawing.Bitmap maximazeButton { get { return GetBitmap("maximazeButton"); } }
        internal static System.Drawing.Bitmap maximazeButton_down { get { return GetBitmap("maximazeButton_down"); } }
        internal static System.Drawing.Bitmap maximazeButton_over { get { return GetBitmap("maximazeButton_over"); } }
        internal static System.Drawing.Bitmap minimazeButton { get { return GetBitmap("minimazeButton"); } }
        internal static System.Drawing.Bitmap minimazeButton_down { get { return GetBitmap("minimazeButton_down"); } }
        internal static System.Drawing.Bitmap minimazeButton_over { get { return GetBitmap("minimazeButton_over"); } }
        internal static System.Drawing.Bitmap Mobile { get { return GetBitmap("Mobile"); } }
        internal static System.Drawing.Bitmap Music { get { return GetBitmap("Music"); } }
        internal static System.Drawing.Bitmap PC { get { return GetBitmap("PC"); } }
        internal static System.Drawing.Bitmap Question_16x16 { get { return GetBitmap("Question_16x16"); } }
        internal static System.Drawing.Bitmap Question_32x32 { get { return GetBitmap("Question_32x32"); } }
        internal static System.Drawing.Bitmap restoreButton { get { return GetBitmap("restoreButton"); } }
        internal static System.Drawing.Bitmap restoreButton_down { get { return GetBitmap("restoreButton_down"); } }
        internal static System.Drawing.Bitmap restoreButton_over { get { return GetBitmap("restoreButton_over"); } }
        internal static System.Drawing.Bitmap reziseIcon { get { return GetBitmap("reziseIcon"); } }
        internal static System.Drawing.Bitmap rightBottomCorner_configuration { get { return GetBitmap("rightBottomCorner_configuration"); } }
        internal static System.Drawing.Bitmap rightBottomCorner_control { get { return GetBitmap("rightBottomCorner_control"); } }
        internal static System.Drawing.Bitmap rightBottomCorner_internal { get { return GetBitmap("rightBottomCorner_internal"); } }
        internal static System.Drawing.Bitmap rightBottomCorner_marketing { get { return GetBitmap("rightBottomCorner_marketing"); } }
        internal static System.Drawing.Bitmap Tablet { get { return GetBitmap("Tablet"); } }
        internal static System.Drawing.Bitmap volume { get { return GetBitmap("volume"); } }
        internal static System.Drawing.Bitmap Warning_16x16 { get { return GetBitmap("Warning_16x16"); } }
        internal static System.Drawing.Bitmap Warning_32x32 { get { return GetBitmap("Warning_32x32"); } }
        internal static System.Drawing.Bitmap while_separator { get { return GetBitmap("while_separator"); } }
        internal static System.Drawing.Bitmap whiteLogo18x18 { get { return GetBitmap("whiteLogo18x18"); } }
    }
}
