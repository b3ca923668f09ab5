/// <summary>
/// Untyped map contract whose only member, IMap_cast, takes key and value type arguments and
/// returns an object.
/// </summary>
public interface IMap : global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
	object IMap_cast<K, V>();

}
