/*
 * Two editor windows list the master segments and tiles fetched from m_MainInstance, filter them
 * by a search substring, let the user pick one row, and send the pick to the workspace or a
 * segment, or ask REDataStore to delete it. Every search edit, row click, add and delete is queued
 * as a lambda on m_MainInstance.PendingGUIOperations instead of applied at once, so within one
 * immediate-mode GUI pass the Layout and Repaint events draw the same rows. Open must run before
 * drawing, since it fills the cached list the draw loops read. Delete results return through
 * OnDeleteResponse, which prunes the search list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RunEdit
{
    public class SegmentExplorerWindow : BaseWindow
    {
        #region Pool Window
        /// <summary>
        /// Null until a row is clicked and reset on Open and refresh; while null, Add and Delete do
        /// nothing.
        /// </summary>
        RESegmentInstance                   m_SelectedSegment;
        
        /// <summary>
        /// Snapshot taken on Open and refresh; it is null before the first Open, which is why Open
        /// must precede drawing.
        /// </summary>
        List<RESegmentInstance>             m_CachedMasterSegments;
        /// <summary>
        /// Empty means no filter: the full cached list is drawn instead of m_SearchList.
        /// </summary>
        string                              m_SearchTerm = string.Empty;
        /// <summary>
        /// Rebuilt only when the term changes to a non-empty value.
        /// </summary>
        List<RESegmentInstance>             m_SearchList = new List<RESegmentInstance>();

        public  SegmentExplorerWindow()
        {
            m_WindowName            = "Segment Explorer";
            // Docked at the screen bottom, right of the toolbox; e.g. a 768 high screen with a 200
            // high explorer puts its top at 568.
            m_WindowRect            = new Rect(RESettings.ToolboxWidth, Screen.height - RESettings.ExplorerHeight, RESettings.ExplorerWidth, RESettings.ExplorerHeight);
            m_DragAreaRect          = new Rect(0f, 0f, 245.0f, 28.0f);
            UpdateCloseButtonRect();
            
            // Lets the window prune a deleted segment from its search results; the handler ignores
            // tile deletions.
            REDataStore.Instance.OnDeleteResponse += OnDeleteResponse;
        }

        public  override    void        Open()
        {
            // Clearing the selection here stops a row chosen in an earlier session from being
            // added or deleted.
            m_CachedMasterSegments  = m_MainInstance.GetMasterSegmentList();
            m_SelectedSegment       = null;
            base.Open();
        }

        protected   override    void        OnRequiresRefresh()
        {
            // Same reset as Open without reopening; m_SearchList is not rebuilt, so filtered
            // results keep their entries until the term changes.
            m_CachedMasterSegments  = m_MainInstance.GetMasterSegmentList();
            m_SelectedSegment       = null;
        }

        protected   override    void        _DrawWindow(int index)
        {
            base._DrawWindow(index);
            
            
            GUILayout.BeginHorizontal();
            REUtility.Label("Search:");
            // TextArea returns the edited text each pass; comparing it with m_SearchTerm detects
            // an edit without applying it yet.
            string tempSearch    = GUILayout.TextArea(m_SearchTerm, GUILayout.Width(200f));
            if (tempSearch != m_SearchTerm)
            {
                // Term and filtered list change together later, so this pass still draws the old
                // list throughout.
                m_MainInstance.PendingGUIOperations.Add(() =>
                {
                    m_SearchTerm       = tempSearch;
                    // An emptied field skips the rebuild; the stale m_SearchList is simply not
                    // drawn, because an empty term shows the full list.
                    if (m_SearchTerm != string.Empty)
                    {
                        m_SearchList.Clear();
                        for (int a = 0; a < m_CachedMasterSegments.Count; a++)
                        {
                            // Case-sensitive substring match: "Tile" matches "Big_Tile" but not
                            // "big_tile".
                            if (m_CachedMasterSegments[a]._GetHeirarchyName().Contains(m_SearchTerm) == true)
                            {
                                m_SearchList.Add(m_CachedMasterSegments[a]);
                            }
                        }
                    }

                });
            }
            GUILayout.EndHorizontal();
            
            m_ScrollVector    = GUILayout.BeginScrollView(m_ScrollVector, GUI.skin.box);


            if (m_SearchTerm == string.Empty)
            {
                DrawSegmentExplorerSegmentList(m_CachedMasterSegments);
            }
            else
            {
                DrawSegmentExplorerSegmentList(m_SearchList);
            }

            GUILayout.EndScrollView();
            
            // GetLastRect right after EndScrollView yields the scroll view's area; queued row
            // clicks are accepted only while the mouse is inside it.
            m_ScrollViewRect        = GUILayoutUtility.GetLastRect();

            // The lambda reads m_SelectedSegment when it runs, so a selection change queued
            // earlier in the same pass applies first.
            if(GUILayout.Button("Add To Workspace") && m_SelectedSegment != null)
            {
                m_MainInstance.PendingGUIOperations.Add(() =>
                {   
                    m_MainInstance.AddToWorkspace(m_SelectedSegment);
                });//Add Current segment to workspace.
            }

            if(GUILayout.Button("Delete", RESettings.ButtonRedStyle) && m_SelectedSegment != null)
            {
                if (m_SelectedSegment != null)
                {
                    m_MainInstance.PendingGUIOperations.Add(() =>
                    {   
                        // false marks a segment; the store answers through OnDeleteResponse with
                        // the same flag.
                        REDataStore.Instance.Delete(m_SelectedSegment.Name, false);
                    });
                }
            }
        }

        /// <summary>
        /// Each row holds a Test toggle and the name, drawn in the selected style when it is the
        /// current selection.
        /// </summary>
        void    DrawSegmentExplorerSegmentList(List<RESegmentInstance> list)
        {
            for (int a = 0; a < list.Count; a++)
            {
                GUILayout.BeginHorizontal();
                // Unlike selection, the toggle writes straight back to the segment during drawing,
                // not through the queue.
                list[a].ShouldTest  = GUILayout.Toggle(list[a].ShouldTest, " Test");
                if (m_SelectedSegment == list[a])
                {
                    REUtility.Label(list[a]._GetHeirarchyName(), RESettings.LabelSelectedStyle);
                }
                else
                {
                    REUtility.Label(list[a]._GetHeirarchyName());
                }
                GUILayout.EndHorizontal();

                // A for-loop variable is shared by all closures, so without this copy every row's
                // action would use the final value of a, past the list end.
                int index   = a;
                REUtility.CheckLastGUIObjectMouseDown(() =>
                {
                    m_MainInstance.PendingGUIOperations.Add(() =>
                    {
                        // The mouse position and scroll rect are read when the queued action runs,
                        // not at click time.
                        if (m_ScrollViewRect.Contains(m_CurrentMousePos) == true)
                        {   
                            // list is whichever list was drawn, cached or filtered, captured by
                            // reference.
                            m_SelectedSegment   = list[index];
                        }
                    });
                });
            }
        }

        /// <summary>
        /// Acts only when a segment, not a tile, matching the selection's name was deleted; the
        /// cached list and the selection itself are left unchanged.
        /// </summary>
        void                    OnDeleteResponse(string name, bool isTile)
        {
            if (isTile == false && m_SelectedSegment != null && m_SelectedSegment.Name == name)
            {
                m_SearchList.Remove(m_SelectedSegment);
            }
        }


        #endregion
    }

    /// <summary>
    /// Tile version of the segment explorer over RETileData, matched by Name, with an extra Add To
    /// Segment button; it has no OnRequiresRefresh override, so its cache is reloaded only on Open.
    /// </summary>
    public class TileExplorerWindow : BaseWindow
    {
        RETileData                          m_SelectedTile;
        
        List<RETileData>                    m_CachedMasterTiles;
        string   m_SearchTerm = string.Empty;
        List<RETileData>                    m_SearchList = new List<RETileData>();

        public  TileExplorerWindow()
        {
            m_WindowName            = "Tile Explorer";
            m_WindowRect            = new Rect(RESettings.ToolboxWidth, Screen.height - RESettings.ExplorerHeight, RESettings.ExplorerWidth, RESettings.ExplorerHeight);
            m_DragAreaRect          = new Rect(0f, 0f, 245.0f, 28.0f);
            UpdateCloseButtonRect();
            
            REDataStore.Instance.OnDeleteResponse += OnDeleteResponse;
        }

        public  override    void        Open()
        {
            m_CachedMasterTiles     = m_MainInstance.GetMasterTileList();
            m_SelectedTile          = null;
            base.Open();
        }
        
        protected   override    void        _DrawWindow(int index)
        {
            base._DrawWindow(index);

            
            GUILayout.BeginHorizontal();
            REUtility.Label("Search:");
            string tempSearch    = GUILayout.TextArea(m_SearchTerm, GUILayout.Width(200f));
            if (tempSearch != m_SearchTerm)
            {
                m_MainInstance.PendingGUIOperations.Add(() =>
                {
                    m_SearchTerm       = tempSearch;
                    if (m_SearchTerm != string.Empty)
                    {
                        m_SearchList.Clear();
                        for (int a = 0; a < m_CachedMasterTiles.Count; a++)
                        {
                            // Same case-sensitive substring filter, here on the tile's Name.
                            if (m_CachedMasterTiles[a].Name.Contains(m_SearchTerm) == true)
                            {
                                m_SearchList.Add(m_CachedMasterTiles[a]);
                            }
                        }
                    }

                });
            }
            GUILayout.EndHorizontal();

            m_ScrollVector      = GUILayout.BeginScrollView(m_ScrollVector, GUI.skin.box);

            if (m_SearchTerm == string.Empty)
            {
                DrawTileExplorerTileList(m_CachedMasterTiles);
            }
            else
            {
                DrawTileExplorerTileList(m_SearchList);
            }

            GUILayout.EndScrollView();
            m_ScrollViewRect    = GUILayoutUtility.GetLastRect();

            GUILayout.BeginHorizontal();

            if(GUILayout.Button("Add To Workspace") && m_SelectedTile != null)
            {
                m_MainInstance.PendingGUIOperations.Add(() =>
                {   
                    m_MainInstance.AddToWorkspace(m_SelectedTile);
                });//Add Current Tile to workspace.
            }

            if(GUILayout.Button("Add To Segment") && m_SelectedTile != null)
            {//Replace th current selected cell with this tile.
                m_MainInstance.PendingGUIOperations.Add(() =>
                {   
                    // Runs later, after any selection change queued earlier in this pass.
                    m_MainInstance.AddToSegment(m_SelectedTile);
                });
            }

            GUILayout.EndHorizontal();

            if(GUILayout.Button("Delete", RESettings.ButtonRedStyle) && m_SelectedTile != null)
            {
                if (m_SelectedTile != null)
                {
                    m_MainInstance.PendingGUIOperations.Add(() =>
                    {   
                        // true marks a tile deletion, which only TileExplorerWindow reacts to.
                        REDataStore.Instance.Delete(m_SelectedTile.Name, true);
                    });
                }
            }
        }

        /// <summary>
        /// Rows have no Test toggle and no horizontal group, only the name label.
        /// </summary>
        void    DrawTileExplorerTileList(List<RETileData> list)
        {
            for (int a = 0; a < list.Count; a++)
            {
                if (m_SelectedTile == list[a])
                {
                    REUtility.Label(list[a].Name, RESettings.LabelSelectedStyle);
                }
                else
                {
                    REUtility.Label(list[a].Name);
                }

                // Per-row copy so each queued lambda selects its own row.
                int index   = a;

                REUtility.CheckLastGUIObjectMouseDown(() =>
                {
                    m_MainInstance.PendingGUIOperations.Add(() =>
                    {
                        if (m_ScrollViewRect.Contains(m_CurrentMousePos) == true)
                        {   
                            m_SelectedTile      = list[index];
                        }
                    });
                });
            }
        }
        
        void                    OnDeleteResponse(string name, bool isTile)
        {
            // Mirror of the segment handler, acting only when isTile is true.
            if (isTile == true && m_SelectedTile != null && m_SelectedTile.Name == name)
            {
                m_SearchList.Remove(m_SelectedTile);
            }
        }
    }
}
