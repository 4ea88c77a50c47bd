// Stands in for the Unity engine and editor, which do not run here.
using UnityEngine;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object o) => o != null;
	}

	public class GameObject : Object
	{
		public string name;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
		}
	}

	public class Transform : Object
	{
		public GameObject gameObject;
		public Transform parent;
		public Vector3 localPosition;
		public Quaternion localRotation;
	}

	public struct Vector3
	{
		public static Vector3 zero;
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}
}

namespace UnityEditor
{
	public class MenuItem : System.Attribute
	{
		public MenuItem(string itemName) { }
	}

	public static class Undo
	{
		/// <summary>
		/// Records nothing in this stub, while Unity registers an undo step for the created object.
		/// </summary>
		public static void RegisterCreatedObjectUndo(Object objectToUndo, string name) { }
	}

	public static class Selection
	{
		public static Transform activeTransform;
		/// <summary>
		/// A null value throws in this stub, while Unity clears the selection.
		/// </summary>
		public static GameObject activeGameObject { set => activeTransform = value.transform; }
	}

	// The start: selects an object and runs the menu item, as the editor would.
	static class EditorHost
	{
		static void Main(string[] args)
		{
			if(args.Length > 0) Selection.activeGameObject = new GameObject(args[0]);
			EditorGameObjects.CreateChildGameObject();
			for(Transform t = Selection.activeTransform; t; t = t.parent)
				System.Console.WriteLine(t.gameObject.name);
		}
	}
}
