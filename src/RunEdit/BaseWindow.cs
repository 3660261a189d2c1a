using UnityEngine;
using System;

namespace RunEdit
{
    /// <summary>
    /// Base of the editor's windows: draws itself as a GUI.Window with a close button and a drag
    /// area, and keeps the scroll and mouse state that the windows read.
    /// </summary>
    public abstract class BaseWindow
    {
        static  int                         s_NextWindowID;

        protected   string                  m_WindowName;
        protected   Rect                    m_WindowRect;
        protected   Rect                    m_DragAreaRect;
        protected   Rect                    m_CloseButtonRect;
        protected   Vector2                 m_ScrollVector;
        protected   Rect                    m_ScrollViewRect;
        protected   Vector2                 m_CurrentMousePos;
        protected   REMain                  m_MainInstance  = REMain.Instance;
        bool                                m_IsOpen;
        int                                 m_WindowID      = s_NextWindowID++;

        public  virtual     void        Open()
        {
            m_IsOpen                = true;
        }

        /// <summary>
        /// Lets the main instance tell the window that the data it shows has changed.
        /// </summary>
        public              void        RequiresRefresh()
        {
            OnRequiresRefresh();
        }

        protected   virtual     void        OnRequiresRefresh()
        {
        }

        /// <summary>
        /// Puts the close button at the window's top right, beside the drag area.
        /// </summary>
        protected           void        UpdateCloseButtonRect()
        {
            m_CloseButtonRect       = new Rect(m_WindowRect.width - 25f, 4f, 20f, 20f);
        }

        public              void        Draw()
        {
            if (m_IsOpen == true)
            {
                m_WindowRect        = GUI.Window(m_WindowID, m_WindowRect, _DrawWindow, m_WindowName);
            }
        }

        /// <summary>
        /// Records the mouse position in window coordinates, then draws the close button and the
        /// drag area.
        /// </summary>
        protected   virtual     void        _DrawWindow(int index)
        {
            m_CurrentMousePos       = Event.current.mousePosition;
            if (GUI.Button(m_CloseButtonRect, "X") == true)
            {
                m_IsOpen            = false;
            }
            GUI.DragWindow(m_DragAreaRect);
        }
    }
}
