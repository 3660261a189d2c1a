using System.Collections.Generic;
using System.Xml.Serialization;

namespace RunEdit
{
    /// <summary>
    /// A stored segment: one XML file, named after the segment, in the data folder's Segments
    /// folder. Each of its cells holds a tile.
    /// </summary>
    public class RESegmentInstance
    {
        public  string                      Name;
        public  bool                        ShouldTest;
        public  List<RETileData>            Cells           = new List<RETileData>();

        /// <summary>
        /// The name that the editor shows for this segment.
        /// </summary>
        public  string                      _GetHeirarchyName()
        {
            return Name;
        }
    }
}
