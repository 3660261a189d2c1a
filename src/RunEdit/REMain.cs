using UnityEngine;
using System;
using System.Collections.Generic;

namespace RunEdit
{
    /// <summary>
    /// The run editor's main behaviour: loads the data store, draws the toolbox that opens the
    /// explorers, the open explorers and the workspace, and runs the GUI operations that the
    /// windows queue once each GUI pass is over.
    /// </summary>
    public class REMain : MonoBehaviour
    {
        public  static  REMain              Instance;

        /// <summary>
        /// The folder that holds the Segments and Tiles folders; set before Start.
        /// </summary>
        public  string                      DataFolder;
        public  List<Action>                PendingGUIOperations    = new List<Action>();

        SegmentExplorerWindow               m_SegmentExplorer;
        TileExplorerWindow                  m_TileExplorer;
        List<RESegmentInstance>             m_WorkspaceSegments     = new List<RESegmentInstance>();
        List<RETileData>                    m_WorkspaceTiles        = new List<RETileData>();
        int                                 m_SelectedSegmentIndex  = -1;
        int                                 m_SelectedCellIndex     = -1;

        void    Start()
        {
            Instance                = this;
            REDataStore.Instance    = new REDataStore(DataFolder);
            m_SegmentExplorer       = new SegmentExplorerWindow();
            m_TileExplorer          = new TileExplorerWindow();
            // Subscribed after the windows, so that their own handlers run before the refresh.
            REDataStore.Instance.OnDeleteResponse += OnDeleteResponse;
        }

        void    OnGUI()
        {
            GUILayout.BeginArea(new Rect(0f, 0f, RESettings.ToolboxWidth, Screen.height));
            if (GUILayout.Button("Segments") == true)
            {
                m_SegmentExplorer.Open();
            }
            if (GUILayout.Button("Tiles") == true)
            {
                m_TileExplorer.Open();
            }
            GUILayout.EndArea();

            m_SegmentExplorer.Draw();
            m_TileExplorer.Draw();
            DrawWorkspace();

            List<Action> operations = new List<Action>(PendingGUIOperations);
            PendingGUIOperations.Clear();
            foreach (Action operation in operations)
            {
                operation();
            }
        }

        /// <summary>
        /// Lists what was added; each segment shows its cells, and a click on a cell selects it.
        /// </summary>
        void    DrawWorkspace()
        {
            GUILayout.BeginArea(new Rect(RESettings.ToolboxWidth + RESettings.ExplorerWidth + 10f, 0f, 500f, Screen.height));
            REUtility.Label("Workspace");
            for (int a = 0; a < m_WorkspaceSegments.Count; a++)
            {
                REUtility.Label("Segment: " + m_WorkspaceSegments[a]._GetHeirarchyName());
                GUILayout.BeginHorizontal();
                for (int c = 0; c < m_WorkspaceSegments[a].Cells.Count; c++)
                {
                    bool selected   = a == m_SelectedSegmentIndex && c == m_SelectedCellIndex;
                    if (GUILayout.Button(m_WorkspaceSegments[a].Cells[c].Name, selected ? RESettings.LabelSelectedStyle : GUI.skin.button) == true)
                    {
                        m_SelectedSegmentIndex  = a;
                        m_SelectedCellIndex     = c;
                    }
                }
                GUILayout.EndHorizontal();
            }
            for (int a = 0; a < m_WorkspaceTiles.Count; a++)
            {
                REUtility.Label("Tile: " + m_WorkspaceTiles[a].Name);
            }
            GUILayout.EndArea();
        }

        public  List<RESegmentInstance>     GetMasterSegmentList()
        {
            return REDataStore.Instance.Segments;
        }

        public  List<RETileData>            GetMasterTileList()
        {
            return REDataStore.Instance.Tiles;
        }

        public  void                        AddToWorkspace(RESegmentInstance segment)
        {
            m_WorkspaceSegments.Add(segment);
        }

        public  void                        AddToWorkspace(RETileData tile)
        {
            m_WorkspaceTiles.Add(tile);
        }

        /// <summary>
        /// Puts the tile into the selected cell; with no cell selected it does nothing.
        /// </summary>
        public  void                        AddToSegment(RETileData tile)
        {
            if (m_SelectedCellIndex >= 0)
            {
                m_WorkspaceSegments[m_SelectedSegmentIndex].Cells[m_SelectedCellIndex] = tile;
            }
        }

        void    OnDeleteResponse(string name, bool isTile)
        {
            m_SegmentExplorer.RequiresRefresh();
            m_TileExplorer.RequiresRefresh();
        }
    }
}
