/*
 * Holds one web joist's selection inputs as plain mutable properties: type and size, plus either
 * load and uplift, heel length, or skew and slope values set afterward. Nothing validates or
 * converts values, so angles, types and heel parts remain strings for other code to parse.
 */
using System;

namespace EvteRen.HangerSelector.Canada;

public class WebJoist
{
	private string _type;

	private string _size;

	private string _heelInch;

	private string _heelFraction;

	private int _load;

	private int _uplift;

	private string _skewAngle;

	private string _skewType;

	private string _slopeAngle;

	private string _slopeType;

	public string Type
	{
		get
		{
			return _type;
		}
		set
		{
			_type = value;
		}
	}

	public string Size
	{
		get
		{
			return _size;
		}
		set
		{
			_size = value;
		}
	}

	public string HeelInch
	{
		get
		{
			return _heelInch;
		}
		set
		{
			_heelInch = value;
		}
	}

	public string HeelFraction
	{
		get
		{
			return _heelFraction;
		}
		set
		{
			_heelFraction = value;
		}
	}

	public int Load
	{
		get
		{
			return _load;
		}
		set
		{
			_load = value;
		}
	}

	public int Uplift
	{
		get
		{
			return _uplift;
		}
		set
		{
			_uplift = value;
		}
	}

	public string SkewAngle
	{
		get
		{
			return _skewAngle;
		}
		set
		{
			_skewAngle = value;
		}
	}

	public string SkewType
	{
		get
		{
			return _skewType;
		}
		set
		{
			_skewType = value;
		}
	}

	public string SlopeAngle
	{
		get
		{
			return _slopeAngle;
		}
		set
		{
			_slopeAngle = value;
		}
	}

	public string SlopeType
	{
		get
		{
			return _slopeType;
		}
		set
		{
			_slopeType = value;
		}
	}

	/// <summary>
	/// Leaves heel, skew and slope fields null, so readers of those properties must handle null.
	/// </summary>
	public WebJoist(string type, string size, int load, int uplift)
	{
		_type = type;
		_size = size;
		_load = load;
		_uplift = uplift;
	}

	/// <summary>
	/// Heel length is split into whole inches and a fraction, both as text; Load and Uplift stay 0.
	/// </summary>
	public WebJoist(string type, string size, string heelInch, string heelFraction)
	{
		_type = type;
		_size = size;
		_heelInch = heelInch;
		_heelFraction = heelFraction;
	}

	public WebJoist(string type, string size)
	{
		_type = type;
		_size = size;
	}

	public WebJoist()
	{
	}
}
