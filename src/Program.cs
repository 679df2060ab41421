/*
 * Starts the Windows Forms app and runs frmMain on the STA thread. myRenderer is a menu renderer
 * that paints top-level MenuStrip items with a flat DimGray background, switching to DarkGray
 * while an item is selected. Items inside drop-downs keep the standard professional rendering.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;

namespace Process_Sandglass
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form or control is created, or the controls
            // will not use themed rendering.
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }

    class myRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs myMenu)
        {
            if (!myMenu.Item.Selected)
            {
                // Only items sitting directly on a MenuStrip get the custom fill, so drop-down
                // entries fall through to the base renderer.
                if (myMenu.Item.GetCurrentParent() is MenuStrip)
                {
                    Rectangle rc = new Rectangle(Point.Empty, myMenu.Item.Size);
                    myMenu.Graphics.FillRectangle(Brushes.DimGray, rc);
                    myMenu.Graphics.DrawRectangle(Pens.DimGray, -1, -1, rc.Width + 1, rc.Height + 1);
                }
                else
                    base.OnRenderMenuItemBackground(myMenu);
            }
            else
            {
                if (myMenu.Item.GetCurrentParent() is MenuStrip)
                {
                    Rectangle rc = new Rectangle(Point.Empty, myMenu.Item.Size);
                    // A selected top-level item gets DarkGray, which is lighter than the DimGray
                    // used when unselected, so hover shows as a lighter highlight.
                    myMenu.Graphics.FillRectangle(Brushes.DarkGray, rc);
                    myMenu.Graphics.DrawRectangle(Pens.DimGray, -1, -1, rc.Width + 1, rc.Height + 1);
                }
                else
                    base.OnRenderMenuItemBackground(myMenu);
            }
        }
    }
}
