/// <summary>
/// Constant resource paths for environment tile prefabs, grouped by area: two city and two park
/// variants, each with a straight tile, a crossroad and transition tiles to the other three areas,
/// plus two start tiles. Being const, the strings are copied into calling code when it compiles, so
/// a changed path needs those callers rebuilt. The names do not follow one pattern: Park2's
/// transition paths drop the "to_" part, and both start tiles live under Env/Start rather than
/// their area folder, so paths should be copied from here rather than assembled from area names.
/// </summary>
public static class ResourcePaths
{
    public static class EnvPrefabs
    {
			public const string Pet_City1_Straight1 = "Env/PetCity1/Pet_City_Var1_Tile_Straight";
			public const string Pet_City1_Crossroad1 = "Env/PetCity1/Pet_City_Var1_Tile_Crossroad";
			public const string Pet_City1_TransitionCity2 = "Env/PetCity1/Pet_City_Var1_Tile_to_City2";
			public const string Pet_City1_TransitionPark1 = "Env/PetCity1/Pet_City_Var1_Tile_to_Park1";
			public const string Pet_City1_TransitionPark2 = "Env/PetCity1/Pet_City_Var1_Tile_to_Park2";

			public const string Pet_City2_Straight1 = "Env/PetCity2/Pet_City_Var2_Tile_Straight";
			public const string Pet_City2_Crossroad1 = "Env/PetCity2/Pet_City_Var2_Tile_Crossroad";
			public const string Pet_City2_TransitionCity1 = "Env/PetCity2/Pet_City_Var2_Tile_to_City1";
			public const string Pet_City2_TransitionPark1 = "Env/PetCity2/Pet_City_Var2_Tile_to_Park1";
			public const string Pet_City2_TransitionPark2 = "Env/PetCity2/Pet_City_Var2_Tile_to_Park2";

			public const string Pet_Park1_StartTile = "Env/Start/Pet_StartTile2";
			public const string Pet_Park1_Straight1 = "Env/PetPark1/Pet_Park_Var1_Tile_Straight";
			public const string Pet_Park1_Crossroad1 = "Env/PetPark1/Pet_Park_Var1_Tile_Crossroad";
			public const string Pet_Park1_TransitionCity1 = "Env/PetPark1/Pet_Park_Var1_Tile_to_City1";
			public const string Pet_Park1_TransitionCity2 = "Env/PetPark1/Pet_Park_Var1_Tile_to_City2";
			public const string Pet_Park1_TransitionPark2 = "Env/PetPark1/Pet_Park_Var1_Tile_to_Park2";

			public const string Pet_Park2_Straight1 = "Env/PetPark2/Pet_Park_Var2_Tile_Straight";
			public const string Pet_Park2_Crossroad1 = "Env/PetPark2/Pet_Park_Var2_Tile_Crossroad";
			public const string Pet_Park2_TransitionCity1 = "Env/PetPark2/Pet_Park_Var2_Tile_City1";
			public const string Pet_Park2_TransitionCity2 = "Env/PetPark2/Pet_Park_Var2_Tile_City2";
			public const string Pet_Park2_TransitionPark1 = "Env/PetPark2/Pet_Park_Var2_Tile_Park1";
			
			public const string New_York_StartTile = "Env/Start/Pet_StartTile";

    }
}
