/*
 * The colours of the configurator pages: the underline of section titles, and for each kind of
 * page the colour of the apply footer and of its "unapplied changes" text.
 */
using System.Drawing;

namespace WorkBench.UI.ColorTheme
{
    /// <summary>
    /// The fields are static and not readonly, so a colour assigned at run time applies to every
    /// page that reads it afterwards. A page copies a footer and text pair into its own footerColor
    /// and applyTextColor, as the XPort Pro set-up page does with the InstalledPlugin pair.
    /// </summary>
    public static class ConfigColors
    {
        /// <summary>
        /// Red, green and blue are all 192, which gives a neutral grey.
        /// </summary>
        public static Color clrUnderlines                   = Color.FromArgb(192, 192, 192);

        /// <summary>
        /// Each footer is a light tint and its text a darker shade of a similar hue, so the
        /// unapplied-changes text stays readable on its footer. For example, Channels pairs
        /// 222,235,247 with 31,78,121.
        /// </summary>
        public static Color clrApplyFooter_Channels         = Color.FromArgb(222, 235, 247);
        public static Color clrApplyText_Channels           = Color.FromArgb(31, 78, 121);

        public static Color clrApplyFooter_DI               = Color.FromArgb(226, 239, 218);
        public static Color clrApplyText_DI                 = Color.FromArgb(56, 87, 35);

        public static Color clrApplyFooter_InstalledPlugin  = Color.FromArgb(237, 231, 246);
        public static Color clrApplyText_InstalledPlugin    = Color.FromArgb(84, 60, 120);

        public static Color clrApplyFooter_Logging          = Color.FromArgb(255, 242, 204);
        public static Color clrApplyText_Logging            = Color.FromArgb(127, 96, 0);

        public static Color clrApplyFooter_ModemEth         = Color.FromArgb(218, 238, 243);
        public static Color clrApplyText_ModemEth           = Color.FromArgb(33, 89, 103);

        public static Color clrApplyFooter_Overview         = Color.FromArgb(234, 234, 234);
        public static Color clrApplyText_Overview           = Color.FromArgb(64, 64, 64);

        public static Color clrApplyFooter_Ports            = Color.FromArgb(252, 228, 214);
        public static Color clrApplyText_Ports              = Color.FromArgb(132, 60, 12);

        public static Color clrApplyFooter_Relays           = Color.FromArgb(242, 220, 219);
        public static Color clrApplyText_Relays             = Color.FromArgb(120, 40, 40);

        /// <summary>
        /// The WiFi footer differs from the Channels footer only in red, 221 against 222.
        /// </summary>
        public static Color clrApplyFooter_WiFi             = Color.FromArgb(221, 235, 247);
        public static Color clrApplyText_WiFi               = Color.FromArgb(47, 84, 150);

        public static Color clrApplyFooter_Retrans          = Color.FromArgb(235, 241, 222);
        public static Color clrApplyText_Retrans            = Color.FromArgb(79, 98, 40);

        public static Color clrApplyFooter_Temp             = Color.FromArgb(251, 229, 214);
    }
}
