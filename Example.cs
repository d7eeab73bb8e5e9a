/*
 * Runs the scripts from standard input: each line sets the pressed key, or otherwise fires
 * OnTrigger<line>2D on the note, then one Update runs and the note's state prints.
 */
using System;
using UnityEngine;

var spawnPoint = new Transform();
new MusicManager().SendMessage("Awake");
new SpawnPalline { spawnPoints = new[] { spawnPoint } }.SendMessage("Awake");
var note = new RhythmicButton { keyBinded = KeyCode.A, ID = 0, newsprite = new() };
note.SendMessage("Start");
Time.deltaTime = 0.1f;
string line;
while ((line = Console.ReadLine()) != null)
{
    // A failed parse resets Input.keyDown to None, so any non-key line also releases the key.
    if (!Enum.TryParse(line, out Input.keyDown))
    {
        note.SendMessage("OnTrigger" + line + "2D", new Collider2D());
    }
    note.SendMessage("Update");
    string hit = note.GetComponent<SpriteRenderer>().sprite == note.newsprite ? ", hit" : "";
    Console.WriteLine($"note at {note.transform.position.Y}, balls {spawnPoint.childCount}{hit}");
}
