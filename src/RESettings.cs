/*
 * Holds the editor's fixed layout sizes, camera and object-movement tuning, lane and polygon
 * limits, and resource paths for obstacle prefabs. It also holds a few mutable static settings
 * (grid step, colours, coin layout) that any part of the editor can read or change, since they are
 * shared static state. The GUI styles and line material are built once, on first read, then
 * cached. The two styles copy from GUI.skin, so they should first be read from inside an OnGUI
 * call.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;

public class RESettings
{
	// Static Roulette Editor parameters.
	
	// Size of the hierarchy & inspector panels.
	public const int HierarchyWidth = 240;
	public const int InspectorWidth = 270;
	public const int InspectorHeight = 800;
	public const int HeirarchyTabSize = 20;
	
	public const int ToolboxWidth = 75;
	public const int WindowHeaderHeight = 32;
	
	public const int ExplorerWidth = 270;
	public const int ExplorerHeight = 400;
	
	public const int DialogWidth = 400;
	public const int DialogHeight = 150;
	
	public const int CoinDialogWidth = 200;
	
	// Camera defines
	public const float CameraHeightDamping = 20f;
	public const float CameraDistanceDamping = 20f;
	public const float CameraRotationDamping = 20f;
	public const float CameraDefaultHeight = 30f;
	public const float CameraDefaultDistance = 30f;
	public const float CameraRotationSpeed = 140f;
	public const float CameraZoomSpeed = 1f;
	
	// Editor controller movement definations
	public const float ObjectMoveSpeedZ = 8f;
	public const float ObjectMoveSpeedY = 2f;
	public const float ObjectMoveSpeedX = 4f;
	public const float ObjectMoveSpeedRot = 50f;
	
	// Lane width
	public const float LaneWidth = 1.5f;

	// Maximum polycount of one chunk
	public const int PolyCountWarning = 25000;
	/// <summary>
	/// The warning threshold sits 5000 below this error threshold, so a chunk can pass the warning
	/// level before reaching the error level.
	/// </summary>
	public const int PolyCountError = 30000;

	// How many tiles to check to see if an object
	// is out bounds from this tile.
	public const int NumTilesToCheckForLimits = (4 + 1) + (1);

	// Grid step distance
	public const float GridStepDefault = 1.5f;

	// Editor settings
	public static KeyCode CreateAndSelectModifier = KeyCode.LeftShift;
	/// <summary>
	/// Starts at GridStepDefault, 1.5, which equals LaneWidth, so by default one grid step spans
	/// exactly one lane.
	/// </summary>
	public static float Gridstep = GridStepDefault;
	/// <summary>
	/// Colour components are RGBA in the 0 to 1 range, so this is mid grey at half opacity.
	/// </summary>
	public static Color GridColor = new Color(0.5f,0.5f,0.5f,0.5f);
	public static Color LineObstaclePositionColor = new Color(1f,1f,0.5f,1f);
	public static Color BoundsColor = new Color(0,1,0.5f,1);
	
	// Coin settings
	public static float CoinHeightCurve = 0.8f;
	public static float CoinLength = 8f;
	public static int CoinNumberPerSpawn = 4;
	/// <summary>
	/// A multicast delegate that stays null until something subscribes, so code that invokes it has
	/// to check for null first.
	/// </summary>
	public static Action OnCoinSettingsChanged;
	
	// Debug
	public const int MaxDebugLogs = 5000;
	
	// GUI styles
	private static GUIStyle m_LabelSelectedStyle = null;
	public static GUIStyle LabelSelectedStyle
	{
		get
		{
			// Unity overloads == for its objects, so a style or material that has been destroyed
			// also compares as null and is rebuilt here.
			if(m_LabelSelectedStyle == null)
			{
				// Copies the skin's label style so that changing the font does not alter the
				// shared skin label.
				m_LabelSelectedStyle = new GUIStyle(GUI.skin.label);
				// Resources.Load returns null when no asset exists at this path under a Resources
				// folder, and the cast then leaves the font null.
				m_LabelSelectedStyle.font = (Font)Resources.Load("Editor/Fonts/OpenSans-ExtraBold");
			}
			return m_LabelSelectedStyle;
		}
	}

	private static GUIStyle m_ButtonRedStyle = null;
	public static GUIStyle ButtonRedStyle
	{
		get
		{
			if(m_ButtonRedStyle == null)
			{
				m_ButtonRedStyle = new GUIStyle(GUI.skin.button);
				// Only the normal state turns red; the hover and active states keep the skin's
				// text colours.
				m_ButtonRedStyle.normal.textColor = Color.red;
			}
			return m_ButtonRedStyle;
		}
	}
	
	// GL renderering
	private static Material m_LineMaterial = null;
	public static Material LineMaterial
	{
		get
		{
			if(m_LineMaterial == null)
			{
				// Builds a material from inline shader source: alpha blending, no depth write and
				// no culling. Vertex colour is bound, so GL-drawn lines take each vertex's colour
				// and show on top without hiding one another.
				m_LineMaterial = new Material("Shader \"Lines/Colored Blended\" {" +
		            "SubShader { Pass { " +
		            "    Blend SrcAlpha OneMinusSrcAlpha " +
		            "    ZWrite Off Cull Off Fog { Mode Off } " +
		            "    BindChannels {" +
		            "     Bind \"vertex\", vertex Bind \"color\", color }" +
		            "} } }" );
				// HideAndDontSave keeps the material out of the hierarchy and stops it being saved
				// or unloaded with the scene, so it lives until destroyed explicitly.
				m_LineMaterial.hideFlags =  HideFlags.HideAndDontSave;
				m_LineMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
			}
			return m_LineMaterial;
		}
	}

	 /// <summary>
	 /// Paths are relative to a Resources folder and are joined at compile time, so BARRICADE is
	 /// "Obstacles/PetRun/Pet_Barricade".
	 /// </summary>
	 public static class ResourceData
	{
		// Obstacles

		public const string ObstaclePath = "Obstacles/";
		public const string NormalObstaclePath = ObstaclePath + "PetRun/";
		public const string BARRICADE = NormalObstaclePath + "Pet_Barricade";
		public const string BENCH = NormalObstaclePath + "Pet_Bench";
		public const string FLYING_BIRDS = NormalObstaclePath + "Pet_FlyingBirds";
		public const string HYDRANT = NormalObstaclePath + "Pet_Hydrant";
		public const string POND = NormalObstaclePath + "Pet_Pond";
		public const string POST_BOX = NormalObstaclePath + "Pet_PostBox";
		public const string TELEPHONE_LINE = NormalObstaclePath + "Pet_TeleophoneLine";
		public const string TRAFFIC_LIGHTS = NormalObstaclePath + "Pet_TrafficLights";
		public const string TRASH_CAN = NormalObstaclePath + "Pet_TrashCan";
		public const string TREE = NormalObstaclePath + "Pet_Tree";
		public const string TREE_BRANCH = NormalObstaclePath + "Pet_TreeBranch";
		public const string TREE_BRANCH_FLIPPED = NormalObstaclePath + "Pet_TreeBranchFlipped";
		public const string WOODEN_LOG = NormalObstaclePath + "Pet_WoodenLog";
		public const string BUNTING = NormalObstaclePath + "Pet_Bunting";
		public const string BIRD_NEST = NormalObstaclePath + "Pet_BirdNest";
		public const string RAMP = NormalObstaclePath + "Pet_Ramp";
		public const string TUNNEL = NormalObstaclePath + "Pet_Tunnel";
		public const string HOOP = NormalObstaclePath + "Pet_Hoop";
		public const string SIGN_DUCK = NormalObstaclePath + "Pet_DuckSign";
		public const string SLIDE = NormalObstaclePath + "Pet_Slide";

		//NEW OBSTACLES for World2
		//BLUE RAMPS:
		public const string RAMP_BLUE_LONG = NormalObstaclePath + "Ramps/Pet_RampBlueLong";
		/// <summary>
		/// Ramp prefabs sit one folder deeper, so this resolves to
		/// "Obstacles/PetRun/Ramps/Pet_RampBlueLongDown".
		/// </summary>
		public const string RAMP_BLUE_LONG_DOWN = NormalObstaclePath + "Ramps/Pet_RampBlueLongDown";
		public const string RAMP_BLUE_LONG_PLATFORM = NormalObstaclePath + "Ramps/Pet_RampBlueLongPlatform";
		public const string RAMP_BLUE_LONG_UP = NormalObstaclePath + "Ramps/Pet_RampBlueLongUp";
		public const string RAMP_BLUE_SMALL = NormalObstaclePath + "Ramps/Pet_RampBlueSmall";
		public const string RAMP_BLUE_SMALL_DOWN = NormalObstaclePath + "Ramps/Pet_RampBlueSmallDown";
		public const string RAMP_BLUE_SMALL_UP = NormalObstaclePath + "Ramps/Pet_RampBlueSmallUp";

		//PINK RAMPS:
		public const string RAMP_PINK_LONG = NormalObstaclePath + "Ramps/Pet_RampPinkLong";
		/// <summary>
		/// The pink set mirrors the blue set name for name, differing only in colour.
		/// </summary>
		public const string RAMP_PINK_LONG_DOWN = NormalObstaclePath + "Ramps/Pet_RampPinkLongDown";
		public const string RAMP_PINK_LONG_PLATFORM = NormalObstaclePath + "Ramps/Pet_RampPinkLongPlatform";
		public const string RAMP_PINK_LONG_UP = NormalObstaclePath + "Ramps/Pet_RampPinkLongUp";
		public const string RAMP_PINK_SMALL = NormalObstaclePath + "Ramps/Pet_RampPinkSmall";
		public const string RAMP_PINK_SMALL_DOWN = NormalObstaclePath + "Ramps/Pet_RampPinkSmallDown";
		public const string RAMP_PINK_SMALL_UP = NormalObstaclePath + "Ramps/Pet_RampPinkSmallUp";
	}
}
