/*
 * Bundles a selected TreeListNode with a target phase, a value, an image index starting at -1, a
 * final label and a csMeetBasicEvent, all as public fields.
 */
using System;

using DevExpress.XtraTreeList.Nodes;
namespace SyneLin.DataModel
{
    public class csRankNode
    {
        public TreeListNode nodeSelected;
        public String toPhase = String.Empty;
        public string value = String.Empty;
        public int image = -1;
        public string Final = String.Empty;

        public csMeetBasicEvent eventSelected = new csMeetBasicEvent();

    }
}
