/*
 * Marker attribute with no members; Validation.EntityKontrol looks for it on properties.
 */
using System;

namespace SolriRa.Entity
{
    public class NotNullAttribute: System.Attribute
    {
    }
}
