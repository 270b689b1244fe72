using SyneLin.SolriVan;
using SyneLin.ViewModel;

namespace SyneLin.DataModel
{
    public static class csConstants
    {
        /// <summary>
        /// Columns of the Bluetooth lane units tree (csSolriVanManager.createColumnsTreeLanes): the
        /// csBTLaneUnit, its device name, whether it is connected (under the connect button), the
        /// images of its server and audio links, and its lane.
        /// </summary>
        public enum eNodeFields
        {
            Device = csSolriVanConstants.INDEX_TREE_OBJECT,
            DeviceName = csSolriVanConstants.INDEX_TREE_DEVICE,
            Active = csSolriVanConstants.INDEX_TREE_CONNECT,
            BTImageSource = csSolriVanConstants.INDEX_TREE_SERVER,
            BTAudioImage = csSolriVanConstants.INDEX_TREE_CLIENT,
            Lane = csSolriVanConstants.INDEX_TREE_LANE
        }

        /// <summary>
        /// Columns of the running heat's results tree that the lane units are sent.
        /// </summary>
        public enum eListHeatRunning
        {
            MeetSwimmerEvent = (int)csResultsManager.RESULTS_COLUMNS.object_col,
            EventTimeFormat = (int)csResultsManager.RESULTS_COLUMNS.entry_time
        }

        /// <summary>
        /// Models of lane unit; a MASTER relays the radio of the others.
        /// </summary>
        public enum eDODModel
        {
            MASTER
        }
    }
}
