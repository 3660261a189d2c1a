using System.Xml.Serialization;

namespace RunEdit
{
    /// <summary>
    /// A stored tile: one XML file, named after the tile, in the data folder's Tiles folder.
    /// </summary>
    public class RETileData
    {
        public  string                      Name;
    }
}
