// Stand-in for the NGUI widget library (not NGUI): UIWidget, a rectangle with colour, alpha, depth, size and pivot (nothing is drawn).
using UnityEngine;

public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth = 0;
	public bool autoResizeBoxCollider = false;

	public virtual Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	/// <summary>
	/// Setting alpha or color here only stores the value. NGUI's widget also marks itself for
	/// redrawing when the value changes.
	/// </summary>
	public override float alpha
	{
		get { return mColor.a; }
		set { Color c = mColor; c.a = value; color = c; }
	}

	public virtual Pivot pivot
	{
		get { return mPivot; }
		set { mPivot = value; }
	}

	public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

	public virtual int minWidth { get { return 2; } }
	public virtual int minHeight { get { return 2; } }

	public virtual int width
	{
		get { return mWidth; }
		set
		{
			int v = Mathf.Max(value, minWidth);
			if (v == mWidth) return;
			mWidth = v;
			OnResize();
		}
	}

	public virtual int height
	{
		get { return mHeight; }
		set
		{
			int v = Mathf.Max(value, minHeight);
			if (v == mHeight) return;
			mHeight = v;
			OnResize();
		}
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

	/// <summary>
	/// Setting either property is ignored in this stub. NGUI's base widget throws for both setters.
	/// </summary>
	public virtual Texture mainTexture { get { return null; } set { } }
	public virtual Material material { get { return null; } set { } }

	/// Local-space corners (bottom-left, top-left, top-right, bottom-right).
	public Vector3[] localCorners
	{
		get
		{
			Vector2 po = pivotOffset;
			float x0 = -po.x * mWidth;
			float y0 = -po.y * mHeight;
			float x1 = x0 + mWidth;
			float y1 = y0 + mHeight;
			return new Vector3[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
		}
	}

	public void SetDimensions(int w, int h)
	{
		mWidth = Mathf.Max(w, minWidth);
		mHeight = Mathf.Max(h, minHeight);
		OnResize();
	}

	public virtual void MakePixelPerfect()
	{
		Vector3 pos = transform.localPosition;
		pos.x = Mathf.Round(pos.x);
		pos.y = Mathf.Round(pos.y);
		transform.localPosition = pos;
	}

	/// <summary>
	/// Empty here. In NGUI this marks the widget to be rebuilt.
	/// </summary>
	public virtual void MarkAsChanged() { }

	/// Keeps a box collider on the same object in step with the widget's size, as the widget asks.
	protected virtual void OnResize()
	{
		if (autoResizeBoxCollider) NGUITools.UpdateWidgetCollider(gameObject);
	}
}
