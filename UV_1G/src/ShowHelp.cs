/*
 * Opens a compiled help file at a numeric topic for a given control, and tests whether the mouse
 * pointer lies over a control. Initialize must run first, since Show does nothing until the shared
 * help object exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
    class ShowHelpSingleton
    { 
        private string m_filepath;
        public ShowHelpSingleton(string helpFilePath)
        {
            m_filepath = helpFilePath;
        }

        public void ShowHelp(Control cntrl, int id)
        {
            // The integer id is passed as text, and HelpNavigator.TopicId makes it select a topic
            // by number.
            Help.ShowHelp(cntrl, m_filepath, HelpNavigator.TopicId, id.ToString());
        }
    }

    static partial class ShowHelp
    {
        static ShowHelpSingleton m_singleton;
        public static void Initialize(string helpFilePath)
        {
            // set up the singleton
            if (m_singleton == null)
            {
                // Only the first path is kept, and later Initialize calls leave it unchanged.
                m_singleton = new ShowHelpSingleton(helpFilePath);
            }
        }
        /// <summary> 
        /// Displays Help for the context id 
        /// </summary> 
        /// <param name="contextId">topic id in the help file.</param>
        public static void Show(Control cntrl, int contextId)
        {            
            if (m_singleton != null)
            {                
                m_singleton.ShowHelp(cntrl, contextId);
                // Focus is handed back to the calling control after the help request.
                cntrl.Focus();
            }
        }

        public static bool IsMousePointerInObject(Control cntrl)
        {
            bool pointerInObject = false;

            Point mousePoint = cntrl.PointToClient(Control.MousePosition);

            Console.WriteLine("Point - x:{0}  y:{1}", mousePoint.X, mousePoint.Y);      // DEBUG ONLY

            // The rectangle starts at 0,0 because the pointer was converted to client coordinates.
            // For width 100, x=99 counts as inside and x=100 does not.
            Rectangle objectRect = new Rectangle(0, 0, cntrl.Width,cntrl.Height);
            
            Console.WriteLine("Rectangle - width:{0} height:{1}", objectRect.Width, objectRect.Height); // DEBUG ONLY

            pointerInObject = objectRect.Contains(mousePoint);
            
            return pointerInObject;

        }
    }
}
