/*
 * Type tags for binary JSON nodes with explicit values from 1: Array, Class and five value kinds.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;

namespace SimpleJSON
{
	public enum JSONBinaryTag
	{
		Array = 1,
		Class = 2,
		Value = 3,
		IntValue = 4,
		DoubleValue = 5,
		BoolValue = 6,
		FloatValue = 7,
	}
}
