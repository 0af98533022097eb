/*
 * Declares an attribute with an element name override, and ReorderableArray, a List subclass that
 * adds no members.
 */
using System;
using System.Collections.Generic;

namespace PolygonPlanet.ReorderableList
{
    public class ReorderableAttribute : Attribute
    {
        public string elementNameOverride;
    }

    public class ReorderableArray<T> : List<T> { }
}
