/*
 * Reads every XML file under the data folder's Segments and Tiles subfolders into two public lists
 * when it is built. Delete removes one stored file by name, drops every entry with that Name from
 * the matching list, and then notifies subscribers. REMain's master list getters return these same
 * lists, so the explorers see a deletion without a reload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace RunEdit
{
    /// <summary>
    /// Loads the data folder's segments (Segments/*.xml) and tiles (Tiles/*.xml), and deletes them.
    /// </summary>
    public class REDataStore
    {
        /// <summary>
        /// Set by REMain.Start and read by the rest of the editor as the single shared store.
        /// </summary>
        public  static  REDataStore         Instance;

        /// <summary>
        /// Raised with the name and isTile once a delete is done.
        /// </summary>
        public  event   Action<string, bool> OnDeleteResponse;

        public  List<RESegmentInstance>     Segments;
        public  List<RETileData>            Tiles;
        string                              m_DataFolder;

        public  REDataStore(string dataFolder)
        {
            m_DataFolder            = dataFolder;
            Segments                = Load<RESegmentInstance>(false);
            Tiles                   = Load<RETileData>(true);
        }

        string                              GetFolder(bool isTile)
        {
            return Path.Combine(m_DataFolder, isTile ? "Tiles" : "Segments");
        }

        List<T>                             Load<T>(bool isTile)
        {
            List<T> list            = new List<T>();
            string folder           = GetFolder(isTile);
            // A missing subfolder gives an empty list instead of an exception.
            if (Directory.Exists(folder) == false)
            {
                return list;
            }
            string[] files          = Directory.GetFiles(folder, "*.xml");
            // Ordinal order keeps the list order independent of how the file system enumerates
            // files: "CityRun" comes before "ParkRun", and "Crossroad" before "Ramp".
            Array.Sort(files, StringComparer.Ordinal);
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            foreach (string file in files)
            {
                using (FileStream stream = File.OpenRead(file))
                {
                    // A file that does not deserialize as T throws out of the constructor, so
                    // nothing is loaded.
                    list.Add((T)serializer.Deserialize(stream));
                }
            }
            return list;
        }

        /// <summary>
        /// Deletes the stored file, takes the item out of the loaded list, then raises
        /// OnDeleteResponse.
        /// </summary>
        public  void                        Delete(string name, bool isTile)
        {
            // The path is built from the name, so "CityRun" maps to Segments/CityRun.xml, while
            // the list removal below matches the Name field.
            File.Delete(Path.Combine(GetFolder(isTile), name + ".xml"));
            if (isTile == true)
            {
                // RemoveAll takes out every entry that shares the name, not only the first.
                Tiles.RemoveAll(tile => tile.Name == name);
            }
            else
            {
                Segments.RemoveAll(segment => segment.Name == name);
            }
            if (OnDeleteResponse != null)
            {
                OnDeleteResponse(name, isTile);
            }
        }
    }
}
