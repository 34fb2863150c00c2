using System;
using UnityEngine;

/// <summary>
/// Overrides type to be a star type
/// Not really needed, but made it anyway
/// </summary>
public class BGStarsData : BGObjectData
{
    /// <summary>
    /// Only change from the base asset; without it, stars report Junk.
    /// </summary>
    public override BGType Type => BGType.Stars;
}
