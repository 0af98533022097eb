/*
 * Declares an attribute that takes a bool and names a field in conditionalSourceField.
 */
using System;

namespace PolygonPlanet.ConditionalHide
{
    public class ConditionalHideAttribute(bool hideInInspector) : Attribute
    {
        public string conditionalSourceField;
    }
}
