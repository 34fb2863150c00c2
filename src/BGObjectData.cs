using System;
using UnityEngine;

/// <summary>
/// Scriptable object for holding the representation of a background object
/// Used so that background objects can be created into the game through the editor
/// </summary>
public class BGObjectData : ScriptableObject
{
	/// <summary>
	/// The object used for parallex far
	/// </summary>
	[SerializeField]
	protected GameObject farPrefab;
	/// <summary>
	/// The object used for parallex medium
	/// </summary>
	[SerializeField]
	protected GameObject midPrefab;
	/// <summary>
	/// The object used for when far and mid are too close to overlap well
	/// </summary>
	[SerializeField]
	protected GameObject regPrefab;
	/// <summary>
	///  Changes in editor to help creating designer
	/// </summary>
	[SerializeField, TextArea(5, 10), Tooltip("Adds what this background object looks like")]
	protected string desc;

	/// <summary>
	/// Name of this background object
	/// </summary>
	public string Name => name;
	/// <summary>
	/// The object used for parallex far
	/// </summary>
	public GameObject FarPrefab => farPrefab;
	/// <summary>
	/// The object used for parallex medium
	/// </summary>
	public GameObject MidPrefab => midPrefab;
	/// <summary>
	/// The object used for when far and mid are too close to overlap well
	/// </summary>
	public GameObject RegPrefab => regPrefab;
	/// <summary>
	///  Description of this background object
	/// </summary>
	public string Description => desc;

	/// <summary>
	/// Type that can be overrided by using a different class
	/// </summary>
	public virtual BGType Type => BGType.Junk;
}
