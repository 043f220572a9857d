/*
 * Holds one consent entry: its origin choice, position, title, code and authorisation groups.
 */
using System;
using System.Collections.Generic;
using core2;

internal class ConsentState
{
	public YesNoChoice Origin {get; set;}
	public int Index {get; set;}
	public string Title {get; set;}
	public string Code {get; set;}
	public List<ConsentAutGroup> Groups {get; set;}
}
