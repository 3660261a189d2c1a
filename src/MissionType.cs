/// <summary>
/// Any new missions that need to be added must go under NoMoreMissions
/// Any mission that is marked as "OLD" indicates that the method for acheiving it no longer exists
/// </summary>
using System;

/// <summary>
/// The values are positional: insert only directly above NoMoreMissions and never reorder, or
/// existing missions will change meaning.
/// </summary>
public enum MissionType
{
    CollectCoins,   // This is a single run collection of coins ( best run )
    RunDistance,    // This is a single run distance measurement
    GainPoints,     // This is a single run score value
    GainPointsWithMultiplier,   // Score measure with mutliplier on
    Jumps,       // Jumps
    PlayGame,    // Play14 Times
    PickupWithMagnet,   // Pickup 25 Coins While Magneted
	/// <summary>
	/// The comment beside this value says its place must not change.
	/// </summary>
	PickupWithCoinMultiplier,   // Pickup 25 Coins While Magnetted - Cannot change order of missions
    DistanceWithoutPowerup,    // Run 1000m Without Powerups
	DistanceWithoutCoins,// Run 1000m Without Picking Up Coins
	UseHelmet,              // Use The Helmet 4 Times 
	PurchaseAndUseSuperBoost,   // Purchase And Use 2 Super Boost
	PurchaseAnItem,         // Purchase An Item From The Store
	GainRank,               // Reach The Higher Ranks
	Revive,                 // Revive 3 Times
	DoubleJump,             // Use Double Jump 25 Times
	PickUpPowerup,          // Pickup 10 Powerups
	ChangeLanes,            // Change Lanes 1000 Times
	Slide,                  // Slide 250 Times
	DailyTask,              // Complete 7 Daily Tasks
	JumpSlide,              // Jump / Slide 25 Times
	SpendCoins,             // Spend 1000 Coins
	Crash,                  // Crash 25 Times
	CollectLetters,         // Collect 100 Letters
	UseSlides,              // Use 5 Slides

	RunAsKitten,            // Purchase and use Nyan Toasty to run 750 metres
	PickUpMagnet,           // Pick up 3 magnets in a single run
	CollectMysteryBoxes,    // Collect 3 mystery boxes
	PickupDoubleScore,      // Pick up 2x score 5 times
	PickupDoubleJump,       // Pick up double jump 5 times
	BuyGiftBox,             // Buy gift box during one singular run
	DieBefore100,           // Die befor 100m during single run 3 times
	GiftBoxCoins,           // Collect 50 coins with gift box 3 times
	JumpsRabbit,            // Jump 15 during one run as Derpy Rabbit
	MultPowerUps,           // Use 3 or more different powerups during a single run
	MagnetCoins,            // Collect 50 coins with magnet,
	
	BeatFriendsScore,       // Beat 3 friends score
	ShareOnFacebook,        // Share Project Flipkat on Facebook
	/// <summary>
	/// This is the end marker and not a real mission; the new missions above it keep its number
	/// moving.
	/// </summary>
	NoMoreMissions,         // New missions go below this point.
}
