/*
 * Marker attribute whose constructor accepts a type but keeps nothing from it.
 */
using System;
public sealed class MonoPInvokeCallbackAttribute : System.Attribute {
public MonoPInvokeCallbackAttribute(System.Type type) {
}
}
