/*
 * Pairs a Windows Forms Screen with an frmVideoWall form instance; both are plain settable
 * references that start null until a caller assigns them.
 */
using System.Windows.Forms;
using SyneLin.Forms;

namespace SyneLin.DataModel.General
{
    public class csVideoWall
    {
        private Screen screen;
        private frmVideoWall windowForm;

        public Screen Screen
        {
            get { return screen; }
            set { screen = value; }
        }

        public frmVideoWall WindowForm
        {
            get { return windowForm; }
            set { windowForm = value; }
        }
    }
}
