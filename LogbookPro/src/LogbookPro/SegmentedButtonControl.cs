/*
 * A radio button that draws its own segment look. It paints a top-to-bottom gradient, dark with
 * white text when checked and light with black text otherwise, then the centered label and a black
 * border. The horizontal text center is cached by OnSizeChanged and read in OnDraw.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Text;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace LogbookPro
{
    class SegmentedButtonControl : RadioButton
    {
        float mX;

        public SegmentedButtonControl(Context context) : base(context)
        {

        }

        public SegmentedButtonControl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SegmentedButtonControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {

        }

        /// <summary>
        /// The base drawing is not called, so the gradient, label and border painted here are all
        /// that appear.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            string txtstr = base.Text;

            TextPaint tp = new TextPaint();
            tp.AntiAlias = true;
            float one_space = tp.MeasureText("x");
            tp.TextSize = base.TextSize;
            tp.TextAlign = Paint.Align.Center;

            if (base.Checked)
            {
                GradientDrawable gradient = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] { (int)Android.Graphics.Color.Black, (int)Android.Graphics.Color.DimGray });
                gradient.SetBounds(0, 0, base.Width, base.Height);
                gradient.Draw(canvas);

                tp.Color = Android.Graphics.Color.White;
            }
            else
            {
                GradientDrawable gradient = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] { (int)Android.Graphics.Color.WhiteSmoke, (int)Android.Graphics.Color.DimGray });
                gradient.SetBounds(0, 0, base.Width, base.Height);
                gradient.Draw(canvas);

                tp.Color = Android.Graphics.Color.Black;
            }

            // The vertical position is half the height plus the measured width of "x". In integer
            // division, a 41-pixel height gives 20 before the offset is added.
            float y = base.Height / 2 + one_space;
            canvas.DrawText(txtstr, this.mX, y, tp);

            Paint p = new Paint();
            p.Color = Android.Graphics.Color.Black;
            p.SetStyle(Paint.Style.Stroke);
            Rect r = new Rect(0, 0, base.Width, base.Height);
            canvas.DrawRect(r, p);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            // Half the width, used as the text x position; with center alignment, a 200-pixel-wide
            // button centers its label at x = 100.
            mX = (float)(w) * 0.5f;
        }
    }

}
