// A plain stand-in for the workflow designer's view of Windows Workflow Foundation 3
// (System.Workflow.ComponentModel.Design), which does not run here: it draws the activity tree of
// a workflow, each activity a box with its name and children nested under their parent, the
// highlighted one filled. No editing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Workflow.Activities;

namespace System.Workflow.ComponentModel.Design
{
    public class WorkflowView : ScrollableControl
    {
        private const int Gap = 10;
        private const int HeaderHeight = 24;
        private const int LeafHeight = 28;

        private Activity rootActivity;
        private string highlightedActivity;

        public WorkflowView()
        {
            AutoScroll = true;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public Activity RootActivity
        {
            get { return rootActivity; }
            set
            {
                rootActivity = value;
                AutoScrollMinSize = DiagramSize();
                Invalidate();
            }
        }

        /// <summary>
        /// The name of the activity drawn filled; a name the workflow lacks marks nothing.
        /// </summary>
        public string HighlightedActivity
        {
            get { return highlightedActivity; }
            set
            {
                highlightedActivity = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Writes the whole diagram, as drawn on screen, in the given format.
        /// </summary>
        public void SaveWorkflowImage(Stream stream, ImageFormat imageFormat)
        {
            Size size = DiagramSize();
            using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(BackColor);
                    Draw(graphics);
                }
                bitmap.Save(stream, imageFormat);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            Draw(e.Graphics);
        }

        private Size DiagramSize()
        {
            if (rootActivity == null)
                return Size.Empty;
            Size size = Measure(rootActivity);
            return new Size(size.Width + 2 * Gap, size.Height + 2 * Gap);
        }

        private void Draw(Graphics graphics)
        {
            if (rootActivity == null)
                return;
            Size size = Measure(rootActivity);
            Draw(graphics, rootActivity, new Rectangle(Gap, Gap, size.Width, size.Height));
        }

        private Size Measure(Activity activity)
        {
            int width = TextRenderer.MeasureText(activity.Name, Font).Width + 2 * Gap;
            CompositeActivity composite = activity as CompositeActivity;
            if (composite == null || composite.Activities.Count == 0)
                return new Size(Math.Max(width, 160), LeafHeight);

            int childrenWidth = Gap, childrenHeight = 0;
            foreach (Activity child in composite.Activities)
            {
                Size childSize = Measure(child);
                if (SideBySide(composite))
                {
                    childrenWidth += childSize.Width + Gap;
                    childrenHeight = Math.Max(childrenHeight, childSize.Height + Gap);
                }
                else
                {
                    childrenWidth = Math.Max(childrenWidth, childSize.Width + 2 * Gap);
                    childrenHeight += childSize.Height + Gap;
                }
            }
            return new Size(Math.Max(width, childrenWidth), HeaderHeight + childrenHeight);
        }

        /// <summary>
        /// The branches of an IfElse and the states of a state machine stand side by side; other
        /// children stand one under the other.
        /// </summary>
        private static bool SideBySide(CompositeActivity composite)
        {
            // States stand in one row here. The real state machine designer is free-form, with
            // states placed anywhere and joined by transition lines. Parallel branches, drawn side
            // by side by the real designer, are stacked vertically here.
            return composite is IfElseActivity || composite is StateMachineWorkflowActivity;
        }

        private void Draw(Graphics graphics, Activity activity, Rectangle bounds)
        {
            Brush fill = activity.Name == highlightedActivity ? Brushes.LightSkyBlue :
                activity is CompositeActivity ? Brushes.WhiteSmoke : Brushes.White;
            graphics.FillRectangle(fill, bounds);
            graphics.DrawRectangle(Pens.DimGray, bounds);
            graphics.DrawString(activity.Name, Font, Brushes.Black, bounds.X + Gap, bounds.Y + 6);

            CompositeActivity composite = activity as CompositeActivity;
            if (composite == null)
                return;
            int left = bounds.X + Gap, top = bounds.Y + HeaderHeight;
            foreach (Activity child in composite.Activities)
            {
                Size size = Measure(child);
                if (SideBySide(composite))
                {
                    Draw(graphics, child, new Rectangle(left, top, size.Width, size.Height));
                    left += size.Width + Gap;
                }
                else
                {
                    Draw(graphics, child, new Rectangle(left, top, bounds.Width - 2 * Gap, size.Height));
                    top += size.Height + Gap;
                }
            }
        }
    }
}
