/*
 * Adds a Unity editor menu command, with a Ctrl/Cmd+Alt+N shortcut, that creates an undoable child
 * object under the selected transform at its local origin and then selects it.
 */
using System;
using UnityEngine;
using UnityEditor;

[Serializable]
public class EditorGameObjects
{
	[MenuItem("GameObject/Create Child GameObject %&n")]
	public static void CreateChildGameObject()
	{
		if(!Selection.activeTransform) return;
		
		GameObject newGameObject = 
			new GameObject(Selection.activeTransform.gameObject.name + " Child");
		
		Undo.RegisterCreatedObjectUndo(newGameObject, "Create Child GameObject");
	
		newGameObject.transform.parent = Selection.activeTransform;
		// Assigning the parent keeps the world position, so these local resets are what place the
		// child exactly on the parent's pivot.
		newGameObject.transform.localPosition = Vector3.zero;
		newGameObject.transform.localRotation = Quaternion.identity;

		Selection.activeGameObject = newGameObject;
	}
	
	public virtual void Main()
	{
	}
	
}
