/// <summary>
/// This script contains as many of the enum type classes as possible.
/// This is created so that we don't need one script per enum.
/// </summary>
public enum enCellTheme
{
    NewYork
}


public enum enCellSubTheme
{
    Default,
    City1,
    Park1,
    City2,
    Park2,
	Tutorial,
}

/// <summary>
/// The single directions come first, then the paired axes, and None is last.
/// </summary>
public enum enCellDir
{
    North,
    East,
    West,
    South,
    NorthSouth,
    EastWest,
    None,
}

public enum enCellType
{
    StartTile,
    Run,
    CrossRoad,
    AreaTransition,
    CoinBurst
}
