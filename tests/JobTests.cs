using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The engine stand-in, the editor's data store and main instance are shared statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game through the start's scene and frames, as a user would, and reads what it prints.
/// </summary>
public class JobTests : System.IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own random folder.
    /// </summary>
    string              m_Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    List<GameObject>    m_Scene;
    string              m_Frame;

    public JobTests()
    {
        Directory.CreateDirectory(Path.Combine(m_Folder, "Segments"));
        Directory.CreateDirectory(Path.Combine(m_Folder, "Tiles"));
        foreach (string segment in new[] { "CityRun", "ParkRun" })
        {
            // Both segments get two Straight cells, which the tile test later selects and
            // replaces.
            File.WriteAllText(Path.Combine(m_Folder, "Segments", segment + ".xml"), "<RESegmentInstance><Name>" + segment
                + "</Name><Cells><RETileData><Name>Straight</Name></RETileData><RETileData><Name>Straight</Name></RETileData></Cells></RESegmentInstance>");
        }
        foreach (string tile in new[] { "Crossroad", "Ramp", "Straight" })
        {
            File.WriteAllText(Path.Combine(m_Folder, "Tiles", tile + ".xml"), "<RETileData><Name>" + tile + "</Name></RETileData>");
        }
        m_Scene = Player.BuildScene(m_Folder);
        // A first frame is run so that m_Frame already holds drawn controls for Click to search.
        Run("move 0 0");
    }

    public void Dispose() { Directory.Delete(m_Folder, true); }

    void Run(string line) { m_Frame = Player.RunFrame(m_Scene, line); }

    /// <summary>Clicks the middle of the control drawn last frame with this kind and text.</summary>
    void Click(string kind, string text)
    {
        // The closing quote after the escaped text stops a label such as "Ramp" from matching a
        // longer text. A trailing " styled" is still accepted.
        Match m = Regex.Match(m_Frame, "  " + kind + @" \(([\d.]+),([\d.]+) ([\d.]+)x([\d.]+)\) """ + Regex.Escape(text) + @"""");
        Assert.True(m.Success, kind + " " + text + " is not drawn in\n" + m_Frame);
        float[] r = Enumerable.Range(1, 4).Select(i => float.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture)).ToArray();
        // A rect printed as (80,422 260x20) is clicked at 210 432.
        Run(string.Format(CultureInfo.InvariantCulture, "click {0} {1}", r[0] + r[2] / 2, r[1] + r[3] / 2));
    }

    [Fact]
    public void LifeBarCutoffFollowsTheMouse()
    {
        Run("move 256 100");
        Assert.Contains("LifeBar material _Cutoff=0.25\n", m_Frame);
        Run("move 2000 100");
        Assert.Contains("LifeBar material _Cutoff=1\n", m_Frame);
    }

    [Fact]
    public void SegmentExplorerListsSelectsFlagsAddsAndDeletes()
    {
        Click("button", "Segments");
        Assert.Contains("\"ParkRun\"", m_Frame);
        Click("label", "CityRun");
        Assert.Contains("\"CityRun\" styled", m_Frame);
        Click("toggle", "[ ] Test");
        // This checks that the toggle now reads [x] Test and that the CityRun label is the very
        // next control drawn.
        Assert.Matches(@"\[x\] Test""\n  label \([^)]*\) ""CityRun""", m_Frame);
        Click("button", "Add To Workspace");
        Assert.Contains("\"Segment: CityRun\"", m_Frame);
        Click("button", "Delete");
        Assert.False(File.Exists(Path.Combine(m_Folder, "Segments", "CityRun.xml")));
        Assert.DoesNotContain("\"CityRun\"", m_Frame);
        Assert.Contains("\"ParkRun\"", m_Frame);
    }

    [Fact]
    public void TileExplorerListsSelectsAddsToWorkspaceAndSelectedCellAndDeletes()
    {
        Click("button", "Segments");
        Click("label", "CityRun");
        Click("button", "Add To Workspace");
        // Closes the segments window before the tiles window opens.
        Click("button", "X");
        Click("button", "Tiles");
        Assert.Contains("\"Straight\"", m_Frame);
        Click("label", "Crossroad");
        Assert.Contains("\"Crossroad\" styled", m_Frame);
        Click("button", "Add To Workspace");
        Assert.Contains("\"Tile: Crossroad\"", m_Frame);
        Click("button", "Add To Segment");
        // No workspace cell is selected yet, so AddToSegment leaves the first cell unchanged.
        Assert.DoesNotContain("button (355,48 73x20) \"Crossroad\"", m_Frame);
        Click("button", "Straight");
        // The width 66 is 7 × 8 characters plus 10, as Place sizes controls inside a horizontal
        // group.
        Assert.Contains("button (355,48 66x20) \"Straight\" styled", m_Frame);
        Click("button", "Add To Segment");
        // Crossroad takes the selected first cell and is now 73 wide (7 × 9 + 10). The second cell
        // starts at 355 + 73 + 4 spacing = 432.
        Assert.Contains("button (355,48 73x20) \"Crossroad\" styled\n  button (432,48 66x20) \"Straight\"", m_Frame);
        Click("button", "Delete");
        Assert.False(File.Exists(Path.Combine(m_Folder, "Tiles", "Crossroad.xml")));
        Assert.DoesNotContain("label (80,422 260x20) \"Crossroad\"", m_Frame);
        // Ramp, the next tile in ordinal order, moves up into the row that Crossroad held.
        Assert.Contains("label (80,422 260x20) \"Ramp\"", m_Frame);
    }

    [Fact]
    public void SearchIsCaseSensitiveAndDeleteTakesTheRowOutOfTheResults()
    {
        Click("button", "Segments");
        // No row has been clicked, so Add To Workspace adds nothing and no Segment line appears.
        Click("button", "Add To Workspace");
        Assert.DoesNotContain("Segment:", m_Frame);
        Click("textarea", "");
        // The lowercase search hides CityRun, which shows that matching is case-sensitive.
        Run("type city");
        Assert.DoesNotContain("CityRun", m_Frame);
        // The four backspaces clear "city" before "City" is typed.
        Run("type \\b\\b\\b\\bCity");
        Assert.Contains("\"CityRun\"", m_Frame);
        Assert.DoesNotContain("\"ParkRun\"", m_Frame);
        Click("label", "CityRun");
        Click("button", "Delete");
        Assert.DoesNotContain("CityRun", m_Frame);
        // ParkRun stays hidden because the "City" filter still applies after the delete.
        Assert.DoesNotContain("\"ParkRun\"", m_Frame);
    }
}
