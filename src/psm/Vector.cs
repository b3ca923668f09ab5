using System;

namespace psm {
	/// <summary>
	/// Fixed-length typed array, created at its full length.
	/// </summary>
	public class Vector<T> {
		private T[] _items;

		public Vector(int length) {
			this._items = new T[length];
		}


		public int length {
			get { return this._items.Length; }
		}


		public T this[int index] {
			get { return this._items[index]; }
			set { this._items[index] = value; }
		}
	}
}
