/*
 * Holds one chart period, precomputed: one line per simulator, shared x-axis categories,
 * positions, and the extremes and end values over all lines.
 */
using System.Collections.Generic;

internal class RoboInvestSeriesData
{
	public double MinimumValue;

	public double MaximumValue;

	public double FirstValue;

	public double LastValue;

	public List<string> Categories = new List<string>();

	public List<double> Positions = new List<double>();

	public List<core2.JavaScriptBridge.BridgeData> Data = new List<core2.JavaScriptBridge.BridgeData>();
}
