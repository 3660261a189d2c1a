using UnityEngine;

/// <summary>
/// This component has no fields, so the Start and Update bodies do nothing.
/// </summary>
public class GameTextValues : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
