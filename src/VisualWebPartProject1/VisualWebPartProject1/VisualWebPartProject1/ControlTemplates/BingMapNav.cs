/*
 * Turns clicks on six navigation buttons (zoom in, zoom out, scroll up, down, left and right) into
 * parameterless events that a hosting page or control subscribes to. Each click handler checks its
 * own event for subscribers before raising it, so a click with no subscriber is ignored, except
 * zoom out, which throws instead. Page_Load does no work.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace VisualWebPartProject1.ControlTemplates
{
    public class BingMapNav : UserControl
    {
        protected Button btnUp;
        protected Button btnRight;
        protected Button btnZoomOut;
        protected Button btnZoomIn;
        protected Button btnDown;
        protected Button btnLeft;

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribers get no sender or arguments, so one handler shared by several of these events
        /// cannot tell which button was clicked.
        /// </summary>
        public event ButtonClickDelegate ZoomInButtonClick;
        public event ButtonClickDelegate ZoomOutButtonClick;
        public event ButtonClickDelegate ScrollUpButtonClick;
        public event ButtonClickDelegate ScrollDownButtonClick;
        public event ButtonClickDelegate ScrollLeftButtonClick;
        public event ButtonClickDelegate ScrollRightButtonClick;

        public delegate void ButtonClickDelegate();

        protected void btnZoomOut_Click(object sender, EventArgs e)
        {
            if (ZoomOutButtonClick != null)
            {
                ZoomOutButtonClick();
            }
            else
            {
                // Unlike the other five handlers, a missing subscriber here fails the postback
                // instead of being silently skipped.
                throw new Exception("Nav:ZoomOut event not registered");
            }
        }

        protected void btnZoomIn_Click(object sender, EventArgs e)
        {
            if (ZoomInButtonClick != null)
            {
                // The null check is needed because invoking an event with no subscribers would
                // throw a NullReferenceException.
                ZoomInButtonClick();
            }
        }

        protected void btnUp_Click(object sender, EventArgs e)
        {
            if (ScrollUpButtonClick != null)
            {
                ScrollUpButtonClick();
            }
        }

        protected void btnDown_Click(object sender, EventArgs e)
        {
            if (ScrollDownButtonClick != null)
            {
                ScrollDownButtonClick();
            }
        }

        protected void btnRight_Click(object sender, EventArgs e)
        {
            if (ScrollRightButtonClick != null)
            {
                ScrollRightButtonClick();
            }
        }

        protected void btnLeft_Click(object sender, EventArgs e)
        {
            if (ScrollLeftButtonClick != null)
            {
                ScrollLeftButtonClick();
            }
        }

        public string Soldavik;
    }
}
