// Stand-in for the DotNetBar control suite (namespaces DevComponents.*): not the real product.
// The enums and ItemStyle only carry look settings; the controls store them and otherwise ignore them.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Each enum here holds only a few of the values that DotNetBar's enum of the same name offers,
    /// so values used elsewhere in the library are missing, and the underlying numbers need not
    /// match the library's.
    /// </summary>
    public enum eButtonColor { OrangeWithBackground, BlueOrb, BlueWithBackground }

    public enum eButtonStyle { ImageAndText }

    public enum eCheckBoxPosition { Bottom }

    public enum eColorSchemePart
    {
        PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2,
        BarDockedBorder, ItemText
    }

    public enum eCornerType { Square, Rounded }

    public enum eDotNetBarStyle { StyleManagerControlled, Office2007 }

    public enum eHorizontalItemsAlignment { Center, Right }

    public enum eHotTrackingStyle { Image }

    public enum eImagePosition { Top }

    public enum eOrientation { Vertical }

    public enum ePersonalizedMenus { DisplayOnClick }

    public enum eShortcut { F2, AltDown }

    public enum eStyleBorderType { Solid }

    public enum eStyleTextAlignment { Near, Center }

    /// <summary>Look settings of a control or of one of its parts (background, border, title).</summary>
    public class ItemStyle
    {
        public Color BackColor { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderBottomWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public int BorderLeftWidth { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { VistaGlass }
}
