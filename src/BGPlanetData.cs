using System;
using UnityEngine;

/// <summary>
/// Not really needed, but helps divide BG Objects into types for different emphasis in a frustum
/// </summary>
public class BGPlanetData : BGObjectData
{
    /// <summary>
    /// Replaces the base Junk default so planet assets report Planet.
    /// </summary>
    public override BGType Type => BGType.Planet;
}
