/*
 * Builds the objects of one level into GameObject.live, as Player.Load calls it after emptying the
 * list. Levels 0 to 5 each get their own set; any other number builds nothing. Script makes a
 * named object, puts it in the scene and adds one component; Shown adds a text to it, Sprite a
 * named sprite at a height. Inspector then sets public fields by reflection, which is how the
 * spawner is given its prefabs, backgrounds and ad object. Bubble prefabs are made but left out of
 * the scene, so only their copies get frames.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// The six scenes as the editor would have saved them: their objects, scripts and inspector
/// values. Sprites are blank placeholders named by colour.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The order decides the fields below: azul goes to bubble, rojo to bubble2, verde to bubble3
	/// and amarillo to bubble4.
	/// </summary>
	private static readonly string[] colours = { "azul", "rojo", "verde", "amarillo" };

	public static void Build(int level)
	{
		if (level == 0)
		{
			Shown<Experiencia>("Experiencia");
			// With Screen.height 1000 the tests expect a font size of 80 from this 8.
			Shown<textScript>("titulo").porcentaje = 8;
			Script<IraJuegoFrestyle>("IraJuegoFrestyle");
			Script<IraJuegoColor>("IraJuegoColor");
			Script<IrAAvatar>("IrAAvatar");
			Script<EXIT>("EXIT");
		}
		else if (level == 1 || level == 2)
		{
			// Made before the spawner so it can be passed to it.
			admobScript admob = Script<admobScript>("admob");
			GameObject[] fondos = { Sprite("fondo1", 0f), Sprite("fondo2", 0f), Sprite("fondo3", 0f) };
			GameObject[] bubbles = colours.Select(colour => Prefab(colour, level)).ToArray();
			// The tests expect a tap to print "(sound of sonido)", which comes from this
			// AudioSource.
			Script<sonidoBurbujas>("sonido").gameObject.AddComponent<AudioSource>();
			Shown<puntosGanados>("puntos");
			// The timer and the spawner both get 30 seconds, the length of a round.
			Inspector(Shown<tiempoMostrar>("tiempo"), ("terminarJuego", 30f));
			// Both spawner types share the object name and the fields set next, so each name must
			// be a public field on both; GetField returns null for a missing one and SetValue on
			// it throws.
			Component spawner = level == 1 ? Script<crearBurbujas>("crearBurbujas") : Script<crearBurbujasMundo4>("crearBurbujas");
			Inspector(spawner, ("resetSegundos", 1f), ("tiempo", 28f), ("terminarJuego", 30f), ("admob", admob),
				("bubble", bubbles[0]), ("bubble2", bubbles[1]), ("bubble3", bubbles[2]), ("bubble4", bubbles[3]),
				("fondo1", fondos[0]), ("fondo2", fondos[1]), ("fondo3", fondos[2]));
			if (level == 1)
			{
				Script<IrATerminoFreestyle>("IrATerminoFreestyle");
				return;
			}
			// Only the colour round has this sprite at height 4; the tests read its sprite name as
			// the colour to tap.
			Inspector(spawner, ("bubbleChange", Sprite("objetivo", 4f)));
			// At y 4.5 Player.Frame sends this object a trigger for every collider at or above
			// that height; z plays no part in that check.
			Script<final>("final").transform.position = new Vector3(0f, 4.5f, -4f);
			Script<IraTerminoColor>("IraTerminoColor");
		}
		else if (level == 3 || level == 4)
		{
			admobScript admob = Script<admobScript>("admob");
			// Level 3 keeps the freestyle best and level 4 the colour best.
			Inspector(level == 3 ? Shown<bestScorefreestyle>("bestScorefreestyle") : Shown<bestScore>("bestScore"), ("admob", admob));
			Shown<Experiencia>("Experiencia");
			if (level == 3)
			{
				Script<IraJuegoFrestyle>("IraJuegoFrestyle");
				Script<IrMainMenu>("IrMainMenu");
				return;
			}
			Script<IraJuegoColor>("IraJuegoColor");
			Script<BACKTOMENU>("BACKTOMENU");
		}
		else if (level == 5)
		{
			Shown<Experiencia>("Experiencia");
			// With 0 the tests see this button lead back to scene 0.
			Inspector(Script<boton>("boton"), ("pantalla", 0));
		}
	}

	private static T Script<T>(string name) where T : Component, new()
	{
		GameObject o = new GameObject(name);
		GameObject.live.Add(o);
		// The object is in the scene before its component exists, so the component's object is
		// already live.
		return o.AddComponent<T>();
	}

	/// <summary>
	/// A script whose object shows a text.
	/// </summary>
	private static T Shown<T>(string name) where T : Component, new()
	{
		T script = Script<T>(name);
		// An empty text still makes Show print the object with ": ".
		script.gameObject.AddComponent<GUIText>().text = "";
		return script;
	}

	private static GameObject Sprite(string name, float height)
	{
		SpriteRenderer renderer = Script<SpriteRenderer>(name);
		renderer.sprite = new Sprite { name = name };
		renderer.transform.position = new Vector3(0f, height, 0f);
		return renderer.gameObject;
	}

	/// <summary>
	/// A bubble prefab: kept out of the scene, so it gets no frames, taps or triggers.
	/// </summary>
	private static GameObject Prefab(string colour, int level)
	{
		// Never added to GameObject.live; Instantiate copies its tag, its active state and each
		// component onto a clone.
		GameObject bubble = new GameObject(colour) { tag = "bubble" };
		bubble.AddComponent<SpriteRenderer>().sprite = new Sprite { name = colour };
		bubble.AddComponent<Collider2D>();
		if (level == 1)
		{
			bubble.AddComponent<bubblesTouc>();
		}
		else
		{
			// Only the colour round's bubbles get a speed set here.
			Inspector(bubble.AddComponent<BoubbleTouchM4>(), ("velocidad", 1.5f));
		}
		return bubble;
	}

	/// <summary>
	/// Sets public fields by name, as the editor does with inspector values.
	/// </summary>
	private static void Inspector(Component script, params (string field, object value)[] values)
	{
		foreach ((string field, object value) in values)
		{
			// GetField finds public fields only, and SetValue throws if the boxed value does not
			// fit the field, so 30f must go to a float field.
			script.GetType().GetField(field).SetValue(script, value);
		}
	}
}
