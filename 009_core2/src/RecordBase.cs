/*
 * Defines a base record with a position and three record shapes built on it: empty, product
 * details and message details.
 */
using core2;
using System.Xml.Serialization;

internal abstract class RecordBase
{
	/// <summary>
	/// Every record starts at -1 until a position is assigned.
	/// </summary>
	public int Position = -1;
	protected RecordBase()
	{
	}
	}
internal class EmptyRecord : RecordBase
{
	}
internal class ProductDetails : RecordBase
{
	public string Description;
	public string Title;
	public SImages Image;
	public string Code;
	public VPOProductTypeEnum ProductType;
	}
internal class MessageDetails : RecordBase
{
	public string Label;
	}
