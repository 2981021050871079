/*
 * Converts a point given in a debug layout (960 by 640 unless setWindowSize changes it), measured
 * from one of nine anchors, to a centre-origin position in the UI root's virtual screen. The
 * one-argument constructor derives that screen size from NGUI's screen size and the root's scaling
 * settings. getPosition stores the anchor and point in fields that converToUI then reads.
 */
using UnityEngine;

class CoordinateConver
{
	UIRoot  _root;
	Vector2 _designsize = new Vector2(960f,640f);
	Vector2 _debugsize  = new Vector2(960f,640f);
	Vector2 _realsize;
	int _anchor;
	Vector3 _position = new Vector3(200f,100f);

	public CoordinateConver( UIRoot root, float curw,float curh)
	{
		_root = root;
		_realsize = new Vector2(curw,curh);
		coordinateInit();
	}

	public CoordinateConver( UIRoot root)
	{
		_root = root;
		
		_realsize = getrealsize( NGUITools.screenSize );
		coordinateInit();
	}

	public void setWindowSize(float x, float y)
	{
		_debugsize = new Vector2(x, y); 
	}

	public void setWindowSize(Vector2 debugsize)
	{
		_debugsize = debugsize; 
	}

	public Vector3 getPosition(float x,float y,int anchor = 6)
	{
		_anchor = anchor;
		
		_position = new Vector3(x,y);
		
		Vector3 p = converToUI( _position );
		return p;
	}

	/// <summary>
	/// Anchors count row by row from the top (0–2 top, 3–5 middle, 6–8 bottom), with y growing
	/// upward, so 6 is the origin. Any other value falls through to the bottom-right corner.
	/// </summary>
	public Vector3 getAnchor(Vector2 screensize ,int anchor)
	{
		if (anchor == 0)
		{
			return new Vector3(0, screensize.y);
		}
		else if (anchor == 1)
		{
			return new Vector3(screensize.x/2, screensize.y);
		}
		else if (anchor == 2)
		{
			return new Vector3(screensize.x/1, screensize.y);
		}
		
		if (anchor == 3)
		{
			return new Vector3(0, screensize.y/2);
		}
		else if (anchor == 4)
		{
			return new Vector3(screensize.x/2, screensize.y/2);
		}
		else if (anchor == 5)
		{
			return new Vector3(screensize.x/1, screensize.y/2);
		}
		
		if (anchor == 6)
		{
			return new Vector3(0, 0);
		}
		else if (anchor == 7)
		{
			return new Vector3(screensize.x/2, 0);
		}
		else
		{
			return new Vector3(screensize.x/1, 0);
		}
	}


	/*------------------------------private-----------------------*/
	void coordinateInit()
	{
	}

	/// <summary>
	/// The point's offset from the anchor in debug space is re-applied from the same anchor in real
	/// space, relative to the real centre. For example, anchor 6, point (200,100) and real size
	/// 1136 by 640 give (200,100) − (568,320) = (−368,−220).
	/// </summary>
	Vector3 converToUI( Vector3 pos )
	{
		Vector3 scaleanchor = getAnchor(_debugsize,6);
		Vector3 renchor = getAnchor(_debugsize,_anchor);
		Vector3 np = pos + scaleanchor - renchor;
		

		Vector3 scaleanchor2 = getAnchor(_realsize,4);
		Vector3 renchor2 = getAnchor(_realsize,_anchor);

		Vector3 tx = np + renchor2 - scaleanchor2; 
		return tx;
	}

	Vector2 getrealsize(Vector2 size)
	{
		Vector2 b = new Vector2(0,0);

		UIRoot r = _root;
		
		float aspect = size.y / size.x;
		float minAspect = (float)r.minimumHeight / (float)r.manualHeight;
		float maxAspect = (float)r.maximumHeight / (float)r.manualHeight;
		
		// Aspect is height over width. With non-flexible scaling, an aspect inside the root's
		// min/max height range keeps manualWidth, and any other aspect keeps manualHeight.
		if (r.activeScaling != UIRoot.Scaling.Flexible)
		{
			if (aspect >= minAspect && aspect <= maxAspect)
			{
				b.x = r.manualWidth;
				b.y = r.manualWidth * aspect;
			}
			else
			{
				b.x = r.manualHeight / aspect;
				b.y = r.manualHeight;
			}
		}
		else
		{
			b.x = size.x;
			b.y = size.y;
		}
		return b;
	}
}
