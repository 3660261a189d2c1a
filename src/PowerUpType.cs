/*
 * Ten pickup kinds, with a Random entry listed among the concrete power-ups.
 */
using UnityEngine;
using System;

public enum PowerUpType
{
	Invincibility,
	Sprint,
	CoinMultiplier,
	Magnet,
	ScoreMultiplier,
	DailyTaskLetter,
	Random,
	MonthlyCollectable,
	MysteryBox,
	DoubleJump
}
