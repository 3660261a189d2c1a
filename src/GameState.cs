/*
 * Nine game phases: main menu, five other menus, playing, pause and death.
 */
using UnityEngine;

public enum GameState
{
	MainMenu,
	MenuStatistics,
	MenuOptions,
	MenuStore,
	MenuCharacterSelect,
	MenuMoreCoins,
	Playing,
	Pause,
	Death
}
