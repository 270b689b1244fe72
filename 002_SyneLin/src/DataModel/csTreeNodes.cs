/*
 * Carries the nodes and values of one DevExpress tree list operation from one method to another: a
 * source node, a target node, an optional heat node, two data strings, side labels, an image
 * index, two untyped object slots and an auxiliary tree. The class is not marked serializable and
 * exposes public fields, which callers read and write directly.
 */
namespace SyneLin.DataModel
{
    public class csTreeNodes
    {
        public DevExpress.XtraTreeList.Nodes.TreeListNode fromNode;
        public DevExpress.XtraTreeList.Nodes.TreeListNode toNode;
        public DevExpress.XtraTreeList.Nodes.TreeListNode heatToNode;

        public string dataValue1;
        public string dataValue2;

        /// <summary>
        /// Only these two strings start empty. The other string and object fields start null unless
        /// a constructor sets them.
        /// </summary>
        public string fromSide = string.Empty;
        public string toSide = string.Empty;

        public int image;

        public object generalObject;
        public object generalObject2;

        public DevExpress.XtraTreeList.TreeList auxTree;

        /// <summary>
        /// constructor
        /// </summary>
        public csTreeNodes()
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        public csTreeNodes(DevExpress.XtraTreeList.Nodes.TreeListNode inNode,
                           DevExpress.XtraTreeList.Nodes.TreeListNode outNode,
                           string lanefrom,
                           string laneDest = null,
                           DevExpress.XtraTreeList.Nodes.TreeListNode heatnode = null)
        {
            fromNode = inNode;
            toNode = outNode;
            // The mapping crosses over: lanefrom goes to dataValue2 and laneDest to dataValue1, so
            // the source lane must be read from dataValue2.
            dataValue2 = lanefrom;
            dataValue1 = laneDest;
            heatToNode = heatnode;
        }


        /// <summary>
        /// constructor
        /// </summary>
        public csTreeNodes(DevExpress.XtraTreeList.Nodes.TreeListNode inNode,
                           DevExpress.XtraTreeList.Nodes.TreeListNode outNode,
                           string lanefrom,
                           string laneDest,
                           DevExpress.XtraTreeList.Nodes.TreeListNode heatnode,
                           int indeximage)
        {
            fromNode = inNode;
            toNode = outNode;
            dataValue2 = lanefrom;
            dataValue1 = laneDest;
            heatToNode = heatnode;
            // This constructor needs all six arguments. Calls with three to five arguments bind to
            // the other constructor, which leaves image at 0.
            image = indeximage;
        }
    }
}
