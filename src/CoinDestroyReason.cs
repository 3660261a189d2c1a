/*
 * Reasons a coin is removed: default, tile recycling, player pickup or clearing all.
 */
using UnityEngine;

public enum CoinDestroyReason
{
	DEFAULT,
	RECYCLING_TILE,
	PLAYER_PICKUP,
	DELETE_ALL,
}
