/// <summary>
/// Untyped list contract whose only member, List_cast, takes one type argument and returns an
/// object.
/// </summary>
public interface List : global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
	object List_cast<T1>();

}
