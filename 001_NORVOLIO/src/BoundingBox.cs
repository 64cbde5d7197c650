/*
 * Holds an axis-aligned pixel rectangle as an origin and a size, both PixelSize values whose Width
 * serves as x and Height as y. The edge, corner and containment members are computed from those
 * two fields on every read, so changing Origin moves the box while Size stays fixed.
 */
using NORVOLIO.Drawing;

internal class BoundingBox {

	private PixelSize origin, size;

	public PixelSize Origin {
		get {
			return origin;
		}
		set {
			origin = value;
		}
	}

	public PixelSize Size {
		get {
			return size;
		}
		set {
			size = value;
		}
	}

	public uint MinY {
		get {
			return Origin.Height;
		}
	}

	public uint MaxY {
		get {
			return Origin.Height + Size.Height;
		}
	}

	public uint MinX {
		get {
			return Origin.Width;
		}
	}

	/// <summary>
	/// Each far edge is origin plus extent; origin (3,4) with size (5,6) gives MaxX 8 and MaxY 10.
	/// </summary>
	public uint MaxX {
		get {
			return Origin.Width + Size.Width;
		}
	}

	public uint Width {
		get {
			return Size.Width;
		}
	}

	public uint Height {
		get {
			return Size.Height;
		}
	}

	public PixelSize OriginPoint {
		get {
			return Origin;
		}
		set {
			Origin = value;
		}
	}

	public PixelSize Corner {
		get {
			return Size + Origin;
		}
		// Size is computed against the current Origin, so Origin must be set before Corner, as
		// SetCorners does.
		set {
			Size = new PixelSize(value) - Origin;
		}
	}

	public BoundingBox() { }

	public BoundingBox(uint width, uint height) {
		Size = new PixelSize(width, height);
	}

	public BoundingBox(uint x, uint y, uint width, uint height) {
		this.Size = new PixelSize(width, height);
		this.Origin = new PixelSize(x, y);
	}

	public BoundingBox(BoundingBox other) {
		Size = new PixelSize(other.Size);
		Origin = new PixelSize(other.Origin);
	}

	public BoundingBox(PixelSize topLeft, PixelSize extent) {
		Size = extent;
		Origin = topLeft;
	}

	/// <summary>
	/// Read from Size alone, so Translate leaves it unchanged.
	/// </summary>
	public uint Depth {
		get {
			return Size.Area;
		}
	}

	public void Translate(PixelSize offset) {
		Origin += offset;
	}

	/// <summary>
	/// Edges count as inside, so a box equal to this one is contained.
	/// </summary>
	public bool Contains(BoundingBox other) {
		PixelSize corner = Corner;
		PixelSize otherCorner = other.Corner;
		return Origin.Width <= other.Origin.Width && Origin.Height <= other.Origin.Height && corner.Width >= otherCorner.Width
			&& corner.Height >= otherCorner.Height;
	}

	/// <summary>
	/// Both corners are inclusive: a box at (0,0) with size (10,10) contains the point (10,10).
	/// </summary>
	public bool ContainsPoint(PixelSize point) {
		PixelSize corner = Corner;
		return Origin.Width <= point.Width && Origin.Height <= point.Height && corner.Width >= point.Width && corner.Height >= point.Height;
	}

	public void Set(uint x1, uint y1, uint x2, uint y2) {
		this.Origin = new PixelSize(x1, y1);
		// Set(2,3,10,7) gives origin (2,3) and size (8,4).
		this.Size = new PixelSize(x2 - x1, y2 - y1);
	}

	public void SetCorners(PixelSize topLeft, PixelSize bottomRight) {
		Origin = topLeft;
		Corner = bottomRight;
	}

	public void SetSize(PixelSize extent) {
		Size = extent;
	}

	public bool HasArea() {
		return Size.Width > 0 && Size.Height != 0;
	}

	public bool ClampAndValidate() {
		Size.Width = System.Math.Max(0U, Size.Width);
		Size.Height = System.Math.Max(0U, Size.Height);
		return HasArea();
	}
}
