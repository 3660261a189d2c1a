/*
 * Why a run ends: hitting an obstacle or quitting to the main menu.
 */
using UnityEngine;

public enum PlayerDeathReason
{
	Obstacle,
	QuitToMainMenu,
}
