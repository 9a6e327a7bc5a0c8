// Does the engine's part: builds one level as its scene would, then plays it.
using System;
using UnityEngine;
using UnityEngine.UI;

// Stores the level number from the first argument, builds the handler, animal and trigger objects
// with their references, then drives two trigger points through Stand and prints what opened. A
// component added to an active object runs its Awake at once, so the static handles exist before
// their fields are filled in.
PlayerPrefs.SetInt("SelectedLevel", int.Parse(args[0]));
var player = new GameObject(true, "Player");
var body = player.AddComponent<Collider>();
var gsh = new GameObject(true).AddComponent<GameplayScript_Handler>();
gsh.FillingImage = new GameObject(false);
gsh.fillBar = gsh.FillingImage.AddComponent<Image>();
gsh.buttons = new GameObject(true);
gsh.levelCompletePanel = new GameObject(false);
gsh.levelFailPanel = new GameObject(false);
new GameObject(true).AddComponent<LevelModel_Handler>().SelectedPlayer = player;
GameObject[] animals = { new GameObject(false), new GameObject(false), new GameObject(false) };
new GameObject(true).AddComponent<AnimalActivator>().animal = animals;
var animation = new GameObject(false).AddComponent<animationComplete>();
var drop = new GameObject(false).AddComponent<DropPoint>();
animation.nextPoint = drop.gameObject;
drop.NextPoint = new GameObject(false);
drop.NextPoint.AddComponent<complete>();
// AddComponent on this active object runs GameFlow's Awake and Start before AnimObject is assigned
// below.
var zone = new GameObject(true).AddComponent<GameFlow>();
zone.AnimObject = animation.gameObject;

Console.WriteLine($"zone: {Stand(zone.gameObject, zone.AnimObject)} steps, player shown {player.activeSelf}");
// Moves each coroutine whose wait ends within these 12 seconds one step further.
Time.Advance(12f);
Console.WriteLine($"12 s on: player shown {player.activeSelf}, animal {Array.FindIndex(animals, a => a.activeSelf)}");
Console.WriteLine($"drop: {Stand(drop.gameObject, drop.NextPoint)} steps, bar {gsh.fillBar.fillAmount}, complete {gsh.levelCompletePanel.activeSelf}");

// One OnTriggerStay a physics step until the point opens, then OnTriggerExit.
int Stand(GameObject point, GameObject opens)
{
	int steps = 0;
	// Stops after 1000 sends, so a point that never opens returns 1000, and one already shown
	// returns 0.
	for (; !opens.activeSelf && steps < 1000; steps++)
		point.SendMessage("OnTriggerStay", body);
	point.SendMessage("OnTriggerExit", body);
	return steps;
}
