// Stand-in for the handheld SDK's math types (Sce.PlayStation.Core): written from this project's callers. Column-major, computing for real.
namespace Sce.PlayStation.Core {
	public struct Vector2 {
		public float X, Y;
		public Vector2(float x, float y) { X = x; Y = y; }
	}

	public struct Vector3 {
		public float X, Y, Z;
		public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
	}

	public struct Vector4 {
		public float X, Y, Z, W;
		public Vector4(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }
		public static Vector4 operator +(Vector4 a, Vector4 b) { return new Vector4(a.X + b.X, a.Y + b.Y, a.Z + b.Z, a.W + b.W); }
		public static Vector4 operator *(Vector4 a, float s) { return new Vector4(a.X * s, a.Y * s, a.Z * s, a.W * s); }
	}

	public struct Matrix4 {
		public Vector4 ColumnX, ColumnY, ColumnZ, ColumnW;
		public Matrix4(Vector4 x, Vector4 y, Vector4 z, Vector4 w) { ColumnX = x; ColumnY = y; ColumnZ = z; ColumnW = w; }
		public static Matrix4 Identity { get { return new Matrix4(new Vector4(1, 0, 0, 0), new Vector4(0, 1, 0, 0), new Vector4(0, 0, 1, 0), new Vector4(0, 0, 0, 1)); } }
		public static Matrix4 Transformation(Vector3 translation, Vector3 scale) {
			return new Matrix4(new Vector4(scale.X, 0, 0, 0), new Vector4(0, scale.Y, 0, 0), new Vector4(0, 0, scale.Z, 0), new Vector4(translation.X, translation.Y, translation.Z, 1));
		}
		public static Matrix4 Ortho(float left, float right, float bottom, float top, float zNear, float zFar) {
			return new Matrix4(new Vector4(2 / (right - left), 0, 0, 0), new Vector4(0, 2 / (top - bottom), 0, 0), new Vector4(0, 0, -2 / (zFar - zNear), 0),
				new Vector4(-(right + left) / (right - left), -(top + bottom) / (top - bottom), -(zFar + zNear) / (zFar - zNear), 1));
		}
		public Vector4 Transform(Vector4 v) { return ColumnX * v.X + ColumnY * v.Y + ColumnZ * v.Z + ColumnW * v.W; }
		public Vector3 TransformPoint(Vector3 p) { Vector4 r = Transform(new Vector4(p.X, p.Y, p.Z, 1)); return new Vector3(r.X, r.Y, r.Z); }
		public static Matrix4 operator *(Matrix4 a, Matrix4 b) { return new Matrix4(a.Transform(b.ColumnX), a.Transform(b.ColumnY), a.Transform(b.ColumnZ), a.Transform(b.ColumnW)); }
	}
}
