/*
 * Holds the application's look in public static fields: one fixed color palette per product
 * family, plus "current" title and button colors, a background image and a title icon. SetStyle
 * copies one palette into the current fields and picks the image by category, overwriting this
 * shared state in place, so each change is global and lasts until the next call. Colors are built
 * from 0xRRGGBB integers through getRGBColor, which sets the alpha. Because the current fields are
 * initialized from palette fields, the static initializers depend on their textual order.
 */
using System;
using System.Drawing;

namespace ZalroNo
{
    /// <summary>
    /// Contiene de los estilos aplcados en la aplicacion
    /// </summary>
    public class KStyle
    {
        /// <summary>
        /// Seleccion de producto main
        /// </summary>
        public enum K_CATEGORY
        {
            CONTROL,
            MARKETING,
            CONFIGURATION,
            INTERNAL
        }  

        /// <summary>
        /// Tipos de estilos del producto
        /// </summary>
        public enum K_STYLES
        {
            /// <summary>
            /// Only DEFAULT, CONTROLS, CONVERTERS, REPEATERS, SWITCHERS, SCALERS, AMPLIFIERS and
            /// AV_PRODUCTS have a case in SetStyle; CONNECTORS, ROOM and RACK leave the current
            /// colors as they were.
            /// </summary>
            DEFAULT,
            AMPLIFIERS,
            SWITCHERS,
            CONTROLS,
            CONVERTERS,
            REPEATERS,
            AV_PRODUCTS,
            SCALERS,
            CONNECTORS,
            ROOM,
            RACK
        }  

        /// <summary>
        /// These starting values match what SetStyle assigns for K_CATEGORY.CONTROL, so the image
        /// and icon are set before any SetStyle call.
        /// </summary>
        public static Bitmap K_BACK_IMAGE = Properties.Resources.rightBottomCorner_control;
        public static Bitmap K_TITLE_ICON = Properties.Resources.whiteLogo18x18;
 

        /// <summary>
        /// Uses the one-argument overload, so this gray is fully opaque, unlike the two shadow
        /// colors below that pass their own alpha.
        /// </summary>
        public static Color K_STYLE_BUTTON_SHADOW           = getRGBColor(0x999999);
        public static Color K_STYLE_ERROR_COLOR             = getRGBColor(0xa90231);
        /// <summary>
        /// The first argument overrides alpha: 218 gives a mostly opaque line and 63 a mostly
        /// transparent outline, both over the same 0x999999 gray.
        /// </summary>
        public static Color K_STYLE_BUTTON_SHADOW_LINE      = getRGBColor(218, 0x999999);
        public static Color K_STYLE_BUTTON_SHADOW_OUTLINE   = getRGBColor(63, 0x999999);


        //BASIC SHADOW STYLE-DEFAULT
        public static Color K_STYLE_COLOR_DEFAULT           = getRGBColor(0x5f6063);
        /// <summary>
        /// SetStyle copies the N, O, P and D entries of a palette into the normal, over, pressed
        /// and disable button colors, in that order; every palette uses the same 0xcccccc for D.
        /// </summary>
        public static Color K_STYLE_COLOR_DEFAULT_N         = getRGBColor(0x949599);
        public static Color K_STYLE_COLOR_DEFAULT_O         = getRGBColor(0xb8b9bc);
        public static Color K_STYLE_COLOR_DEFAULT_P         = getRGBColor(0x5f6063);
        public static Color K_STYLE_COLOR_DEFAULT_D         = getRGBColor(0xcccccc);

        //SWITHCERS
        public static Color K_STYLE_COLOR_SWITCHER          = getRGBColor(0x9B579A);
        public static Color K_STYLE_COLOR_SWITCHER_N        = getRGBColor(0x9B579A);
        public static Color K_STYLE_COLOR_SWITCHER_O        = getRGBColor(0xBD91BC);
        public static Color K_STYLE_COLOR_SWITCHER_P        = getRGBColor(0x643863);
        public static Color K_STYLE_COLOR_SWITCHER_D        = getRGBColor(0xcccccc);

        //SCALERS
        public static Color K_STYLE_COLOR_SCALER           = getRGBColor(0x969D14);
        public static Color K_STYLE_COLOR_SCALER_N         = getRGBColor(0x969D14);
        public static Color K_STYLE_COLOR_SCALER_O         = getRGBColor(0xb0b54f);
        public static Color K_STYLE_COLOR_SCALER_P         = getRGBColor(0xcbce8a);
        public static Color K_STYLE_COLOR_SCALER_D         = getRGBColor(0xcccccc);

  
        //AMPLIFIERS-AV PRDs
        public static Color K_STYLE_COLOR_AV_PRODUCTS           = getRGBColor(0x165C35);
        public static Color K_STYLE_COLOR_AV_PRODUCTS_N         = getRGBColor(0x165C35);
        public static Color K_STYLE_COLOR_AV_PRODUCTS_O         = getRGBColor(0x67947B);
        public static Color K_STYLE_COLOR_AV_PRODUCTS_P         = getRGBColor(0x0e3b22);
        public static Color K_STYLE_COLOR_AV_PRODUCTS_D         = getRGBColor(0xcccccc);

    
        //CONTROLS
        public static Color K_STYLE_COLOR_CONTROL           = getRGBColor(0x519c);
        public static Color K_STYLE_COLOR_CONTROL_N         = getRGBColor(0x519c);
        public static Color K_STYLE_COLOR_CONTROL_O         = getRGBColor(0x598dbe);
        public static Color K_STYLE_COLOR_CONTROL_P         = getRGBColor(0x3456);
        public static Color K_STYLE_COLOR_CONTROL_D               = getRGBColor(0xcccccc);

      
        //CONVERTERS-REPEATERS
        public static Color K_STYLE_COLOR_REPEATER           = getRGBColor(0x8c7f);
        public static Color K_STYLE_COLOR_REPEATER_N         = getRGBColor(0x8c7f);
        public static Color K_STYLE_COLOR_REPEATER_O         = getRGBColor(0x40a99f);
        public static Color K_STYLE_COLOR_REPEATER_P         = getRGBColor(0x80c6bf);
        public static Color K_STYLE_COLOR_REPEATER_D         = getRGBColor(0xcccccc);

        //MENU
        public static Color K_STYLE_MENU_COLOR = Color.Silver;
     

        //NOW
        public static Color K_STYE_BUTTON_NORMAL            = K_STYLE_COLOR_DEFAULT_N;
        /// <summary>
        /// Color is a struct, so these fields hold copies; changing a palette field later does not
        /// reach them, and only SetStyle reassigns them.
        /// </summary>
        public static Color K_STYE_BUTTON_OVER              = K_STYLE_COLOR_DEFAULT_O;
        public static Color K_STYE_BUTTON_PRESSED           = K_STYLE_COLOR_DEFAULT_P;
        public static Color K_STYE_BUTTON_DISABLE           = K_STYLE_COLOR_DEFAULT_D;
         
        //general
        public static String K_PORGRAM_NAME                 = "TELVILOR APP";
        public static String K_PORGRAM_VERSION              = "Ver 01.00.01.123";
        public static String K_PORGRAM_RELEASE_DATE         = "April 2011";
 
        public static Boolean K_HAVE_SHADOW                 = false ;
        public static int K_SHADOW_POSITION                 = 52;
    
        //TITLE TEXT AND TITLE COLOR
        public static int K_TITLE_HEIGHT                    = 30;
        public static Color K_TITLE_TEXT_COLOR              = Color.White; 
        /// <summary>
        /// Static initializers run in textual order, so this must stay below K_STYLE_COLOR_CONTROL;
        /// placed above it, it would read the still-default Color.Empty. The button colors above
        /// depend on the DEFAULT palette in the same way.
        /// </summary>
        public static Color K_TITLE_BACK_COLOR              = K_STYLE_COLOR_CONTROL; 
        public static Color K_TITLE_BORDER_COLOR            = getRGBColor(0xc9c9ca);

        //DEFAULT COLORS
        public static Color K_NORMAL_TEXT_COLOR             = Color.Black; 
        public static Color K_NORMAL_BACK_COLOR             = Color.White;
        public static Color K_USER_AREA_COLOR               = Color.White;


        /// <summary>
        /// Dato un estilo lo configura
        /// </summary>
        /// <param name="style"></param>
        public static void SetStyle(K_STYLES style, K_CATEGORY category)
        {
            //NORMAL ALL TYPES
            switch (style)
            {
                // Here the title color and the pressed color are the same 0x5f6063 value.
                case K_STYLES.DEFAULT:
                    K_TITLE_BACK_COLOR = K_STYLE_COLOR_DEFAULT;
                    K_STYE_BUTTON_NORMAL = K_STYLE_COLOR_DEFAULT_N;
                    K_STYE_BUTTON_OVER = K_STYLE_COLOR_DEFAULT_O;
                    K_STYE_BUTTON_PRESSED = K_STYLE_COLOR_DEFAULT_P;
                    K_STYE_BUTTON_DISABLE = K_STYLE_COLOR_DEFAULT_D;

                    break;

                case K_STYLES.CONTROLS:
                    K_TITLE_BACK_COLOR = K_STYLE_COLOR_CONTROL;
                    K_STYE_BUTTON_NORMAL = K_STYLE_COLOR_CONTROL_N;
                    K_STYE_BUTTON_OVER = K_STYLE_COLOR_CONTROL_O;
                    K_STYE_BUTTON_PRESSED = K_STYLE_COLOR_CONTROL_P;
                    K_STYE_BUTTON_DISABLE = K_STYLE_COLOR_CONTROL_D;

                    break;

                // CONVERTERS falls through to REPEATERS, so both use the repeater palette;
                // AMPLIFIERS and AV_PRODUCTS below share the AV palette in the same way.
                case K_STYLES.CONVERTERS:
                case K_STYLES.REPEATERS:
                    K_TITLE_BACK_COLOR = K_STYLE_COLOR_REPEATER;
                    K_STYE_BUTTON_NORMAL = K_STYLE_COLOR_REPEATER_N;
                    K_STYE_BUTTON_OVER = K_STYLE_COLOR_REPEATER_O;
                    K_STYE_BUTTON_PRESSED = K_STYLE_COLOR_REPEATER_P;
                    K_STYE_BUTTON_DISABLE = K_STYLE_COLOR_REPEATER_D;

                    break;


                case K_STYLES.SWITCHERS:
                    K_TITLE_BACK_COLOR = K_STYLE_COLOR_SWITCHER;
                    K_STYE_BUTTON_NORMAL = K_STYLE_COLOR_SWITCHER_N;
                    K_STYE_BUTTON_OVER = K_STYLE_COLOR_SWITCHER_O;
                    K_STYE_BUTTON_PRESSED = K_STYLE_COLOR_SWITCHER_P;
                    K_STYE_BUTTON_DISABLE = K_STYLE_COLOR_SWITCHER_D;

                    break;

                case K_STYLES.SCALERS:
                    K_TITLE_BACK_COLOR = K_STYLE_COLOR_SCALER;
                    K_STYE_BUTTON_NORMAL = K_STYLE_COLOR_SCALER_N;
                    K_STYE_BUTTON_OVER = K_STYLE_COLOR_SCALER_O;
                    K_STYE_BUTTON_PRESSED = K_STYLE_COLOR_SCALER_P;
                    K_STYE_BUTTON_DISABLE = K_STYLE_COLOR_SCALER_D;

                    break;

                case K_STYLES.AMPLIFIERS:
                case K_STYLES.AV_PRODUCTS:
                    K_TITLE_BACK_COLOR = K_STYLE_COLOR_AV_PRODUCTS;
                    K_STYE_BUTTON_NORMAL = K_STYLE_COLOR_AV_PRODUCTS_N;
                    K_STYE_BUTTON_OVER = K_STYLE_COLOR_AV_PRODUCTS_O;
                    K_STYE_BUTTON_PRESSED = K_STYLE_COLOR_AV_PRODUCTS_P;
                    K_STYE_BUTTON_DISABLE = K_STYLE_COLOR_AV_PRODUCTS_D;

                    break;
            }

            //SELECT CORRESPONDING BACKGROUND AND ICON
            switch (category)
            {
                // Every category case sets the same title icon; only the background image differs
                // between branches.
                case K_CATEGORY.CONTROL:
                    K_BACK_IMAGE = Properties.Resources.rightBottomCorner_control;
                    K_TITLE_ICON = Properties.Resources.whiteLogo18x18;
                    break;

                case K_CATEGORY.MARKETING:
                    K_BACK_IMAGE = Properties.Resources.rightBottomCorner_marketing;
                    K_TITLE_ICON = Properties.Resources.whiteLogo18x18;
                    break;

                case K_CATEGORY.CONFIGURATION:
                    K_BACK_IMAGE = Properties.Resources.rightBottomCorner_configuration;
                    K_TITLE_ICON = Properties.Resources.whiteLogo18x18;
                    break;

                case K_CATEGORY.INTERNAL:
                    K_BACK_IMAGE = Properties.Resources.rightBottomCorner_internal;
                    K_TITLE_ICON = Properties.Resources.whiteLogo18x18;
                    break;
            }
        }

        /// <summary>
        /// Convierte un colo acorde a los obejtos de net
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Color getRGBColor(int color)
        {

            // Fixes alpha at 255, so every one-argument color is fully opaque; for example,
            // 0x999999 yields ARGB 255, 0x99, 0x99, 0x99.
            return getRGBColor(255, color);


        }

        /// <summary>
        /// Convierte un colo acorde a los obejtos de net
        /// </summary>
        /// <param name="alpha"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Color getRGBColor(int alpha, int color)
        {
            // Color.FromArgb(int) reads the top byte as alpha, which is 0 for any 0xRRGGBB
            // literal, so this intermediate color is fully transparent. The second call keeps R, G
            // and B and replaces the alpha with the argument. An alpha outside 0 to 255 makes
            // FromArgb throw an ArgumentException.
            Color cc       = Color.FromArgb(color);
            return Color.FromArgb(alpha, cc);
        }
    }

    
}
