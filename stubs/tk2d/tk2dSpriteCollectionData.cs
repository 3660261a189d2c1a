// Stand-in for 2D Toolkit's sprite collection, which this project does not ship: only the type
// that ISpriteCollectionForceBuild names.
using UnityEngine;

public class tk2dSpriteCollectionData : MonoBehaviour
{
}
