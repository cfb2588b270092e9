// Plays the engine's part for one of the game's scripts: a scene of one object holding the
// component, its public fields wired as the scene would, then Start, the clock and the messages.
//   dotnet run --project player -- <Component> [message | seconds]...
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Player
{
	public static int Main(string[] args)
	{
		Engine.Reset();
		Type componentType = args.Length > 0 ? typeof(pokeball).Assembly.GetType(args[0]) : null;
		if (componentType == null || !componentType.IsSubclassOf(typeof(MonoBehaviour)))
		{
			Console.Error.WriteLine(args.Length > 0 ? "unknown component " + args[0] : "usage: player <Component> [message | seconds]...");
			return 2;
		}
		GameObject scene = new GameObject(componentType.Name);
		Component component = scene.AddComponent(componentType);
		foreach (FieldInfo field in componentType.GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (field.FieldType == typeof(GameObject))
				field.SetValue(component, new GameObject(field.Name));
			else if (field.FieldType.IsSubclassOf(typeof(Component)))
				field.SetValue(component, new GameObject(field.Name).AddComponent(field.FieldType));
		}
		Engine.Broadcast("Start");
		for (int i = 1; i < args.Length; i++)
		{
			double seconds;
			if (double.TryParse(args[i], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
				Engine.Run(seconds);
			else
				scene.SendMessage(args[i]);
		}
		Engine.Broadcast("OnGUI");
		return 0;
	}
}
