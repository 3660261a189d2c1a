/// <summary>
/// Obstacle kinds in three groups: street props, then ramp, tunnel, hoop, sign and slide pieces,
/// then blue and pink ramp pieces; values are numbered by position, so inserting one shifts every
/// later number.
/// </summary>
public enum AGObstacleType
{
    BARRICADE,
    BENCH,
    FLYING_BIRDS,
    HYDRANT,
    POND,
    POST_BOX,
    TELEPHONE_LINE,
    TRASH_CAN,
    TREE,
    TREE_BRANCH,
    TREE_BRANCH_FLIPPED,
    WOODEN_LOG,
    BUNTING,
    BIRD_NEST,

    RAMP,
    TUNNEL,
    HOOP,
    SIGN_DUCK,
    SLIDE,
    
    RAMP_BLUE_LONG, 
	RAMP_BLUE_LONG_DOWN,
	RAMP_BLUE_LONG_PLATFORM,
	RAMP_BLUE_LONG_UP,
	RAMP_BLUE_SMALL,
	RAMP_BLUE_SMALL_DOWN,
	RAMP_BLUE_SMALL_UP,
	
	RAMP_PINK_LONG, 
	RAMP_PINK_LONG_DOWN,
	RAMP_PINK_LONG_PLATFORM,
	RAMP_PINK_LONG_UP,
	RAMP_PINK_SMALL,
	RAMP_PINK_SMALL_DOWN,
	RAMP_PINK_SMALL_UP,
}
