/*
 * A button that draws an assigned image stretched into the area inside its padding. When
 * IsSelected is true it also outlines itself with a 2-pixel border in BorderColor. Replacing
 * MyImage remembers the previous image, and each paint disposes that previous image after drawing,
 * so the control takes over disposal of images it has replaced. CurrentData only carries the face
 * record tied to the button.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using FaceRecognition.Model;

namespace FaceRecognition
{
    /// <summary>
    /// 带图片的按钮
    /// </summary>
    public class PicButton : Button
    {
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// 当前人脸数据
        /// </summary>
        public FaceData CurrentData { get; set; }

        /// <summary>
        /// 记录上次图片
        /// </summary>
        private Image lastImage = null;

        /// <summary>
        /// 边框色
        /// </summary>
        private Color borderColor = Color.Empty;
        /// <summary>
        /// 边框色
        /// </summary>
        [Browsable(true)]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        /// <summary>
        /// 图片
        /// </summary>
        private Image myImage = null;
        /// <summary>
        /// 图片
        /// </summary>
        [Browsable(true)]
        public Image MyImage
        {
            get { return myImage; }
            set 
            {
                // Only a different instance is remembered, so assigning the same image again does
                // not mark it for disposal.
                if (!ReferenceEquals(myImage, value))
                {
                    lastImage = myImage;
                }
                myImage = value; 
            }
        }

        protected  override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                // Drawing exceptions are swallowed, so a bad image does not propagate out of
                // OnPaint.
                base.OnPaint(pe);
                if (myImage != null)
                {
                    // Stretches the whole source image into the padded area, without keeping its
                    // aspect ratio.
                    pe.Graphics.DrawImage(myImage,
                    new Rectangle(this.Padding.Left, this.Padding.Top,
                        this.Width - (this.Padding.Left + this.Padding.Right),
                        this.Height - (this.Padding.Top + this.Padding.Bottom)),
                    new Rectangle(0, 0,
                        myImage.Width, myImage.Height),
                    GraphicsUnit.Pixel);
                }
                //绘制边框
                if (IsSelected)
                {
                    using (Pen p = new Pen(borderColor, 2))
                    {
                        // The rectangle is inset by one pixel so the 2-pixel pen, centred on the
                        // outline, stays within the control's bounds.
                        pe.Graphics.DrawRectangle(p,new Rectangle(1,1,Width-2,Height-2));
                    }
                }
            }
            catch 
            {
                
            }
            try
            {
                // Runs after drawing and in its own try, so the replaced image is released only
                // once the current one has been painted.
                if (lastImage != null)
                {
                    lastImage.Dispose();
                }
            }
            catch { }
        }

        
    }

}
