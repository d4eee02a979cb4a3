/*
 * Enums for sub-item pick modes and sub-item kinds, Clip or Item, each valued implicitly from 0.
 */
using System;

public enum AudioPickSubItemMode
{
	Disabled,
	Random,
	RandomNotSameTwice,
	Sequence,
	SequenceWithRandomStart,
	AllSimultaneously,
	TwoSimultaneously,
	StartLoopSequenceWithFirst,
	RandomNotSameTwiceOddsEvens
}
public enum AudioSubItemType
{
	Clip,
	Item
}
