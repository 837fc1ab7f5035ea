/*
 * Keeps one shared set of interface colors as static fields with default values, each read or
 * replaced through a public property; a replacement is seen by every later reader in the process.
 */
using System.Drawing;

namespace FaceRecognition
{
    public class ColorSetting
    {
        /// <summary>
        /// Border and selected-button colors start with the same RGB value but are separate fields,
        /// so setting one leaves the other unchanged.
        /// </summary>
        static Color _colorBorder = Color.FromArgb(45, 159, 230);
        public static Color ColorBorder
        {
            set { _colorBorder = value; }
            get { return _colorBorder; }
        }
        static Color _colorButtonSelect = Color.FromArgb(45, 159, 230);
        public static Color ColorButtonSelect
        {
            set { _colorButtonSelect = value; }
            get { return _colorButtonSelect; }
        }

        /// <summary>
        /// The backing field is declared below; static initializers still run before the first use
        /// of this property.
        /// </summary>
        public static Color ColorButton
        {
            set { _colorButton = value; }
            get { return _colorButton; }
        }
        static Color _colorButton = Color.FromArgb(196, 232, 255);

        static Color _colorButtonOK = Color.FromArgb(254,153,1);
        public static Color ColorButtonOK
        {
            set { _colorButtonOK = value; }
            get { return _colorButtonOK; }
        }
        //按钮选中的颜色
        static Color _colorButtonSelect2 = Color.FromArgb(92, 192, 254);
        public static Color ColorButtonSelect2
        {
            set { _colorButtonSelect2 = value; }
            get { return _colorButtonSelect2; }
        }
        //背景颜色
        static Color _colorBack = Color.FromArgb(225, 243, 255);
        public static Color ColorBack
        {
            set { _colorBack = value; }
            get { return _colorBack; }
        }

        /// <summary>
        /// Unlike the other defaults, this one is a named color rather than an RGB triple.
        /// </summary>
        static Color _colorDisEnable = Color.LightGray;
        public static Color ColorDisEnable
        {
            set { _colorDisEnable = value; }
            get { return _colorDisEnable; }
        }


    }
}
