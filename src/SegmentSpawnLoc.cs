/// <summary>
/// The From values mark transition segments between areas, and Anywhere also sets the spawn
/// position.
/// </summary>
public enum SegmentSpawnLoc
{
	Anywhere,//Can spawn anywhere at any time, also used to set Spawn Position
    City,//For now equals city 1 in vol 2, anyone can come from here
    City2,
    Park,
    Park2,//For now equals city 2 in vol 2
    FromCity,//From any city to any park
    FromCity2,//From city 2 to park 2, or street to any park
    FromPark,   // From park 1 to city 1, or start tile to any city
    FromPark2,  // From park 2 to city 2 or start tile to any city
	/// <summary>
	/// Tutorial is used only by the dev tools to flag tiles.
	/// </summary>
	Tutorial,//Speical Segments used only for dev tools to designate tile flags.
}
