// The engine's part: loads a small scene, starts the scripts and runs a frame after each command read.
using System;
using UnityEngine;

public class Program
{
    public SelectionControls selection;
    public ShopHandler shop;
    public soundManaager sounds;

    public static void Main()
    {
        var game = new Program();
        game.LoadScene();
        // Each line read from standard input is dispatched first, and then the loop's iterator
        // step runs a frame. The loop ends when ReadLine returns null at end of input. LoadScene
        // has already run the first frame.
        for (string line; (line = Console.ReadLine()) != null; game.Frame())
        {
            // line[7..] skips the seven characters of "dragon ", so "dragon 2" gives 2; int.Parse
            // throws on text that is not a number, which ends the program.
            if (line.StartsWith("dragon ")) game.selection.DragonButton(int.Parse(line[7..]));
            else if (line == "food") game.shop.foodButton();
            else if (line == "costume") game.shop.costumeButton();
            else game.sounds.actionSounds(line);
        }
    }

    public void LoadScene()
    {
        var holder = new GameObject("DragonsHolder(Clone)");
        for (int i = 0; i < 3; i++)
        {
            // Children are appended in loop order, so child index i of the holder is "Dragon" + i.
            new GameObject("Dragon" + i).transform.SetParent(holder.transform);
            // Each lock is parented under its own separate lowercase "dragon" + i object, not
            // under the holder.
            new GameObject("dragon" + i + " lock").transform.SetParent(new GameObject("dragon" + i).transform);
        }
        new GameObject("audio").AddComponent<AudioSource>();
        var scripts = new GameObject("scripts");
        selection = scripts.AddComponent<SelectionControls>();
        selection.numOfDragons = 3;
        // numOfDragons and the array length both match the three dragons created above.
        selection.AllDragons = new GameObject[3];
        selection.unlockPanel = new GameObject("unlockPanel");
        // Starting inactive also hides the panel from GameObject.Find, which skips inactive
        // objects.
        selection.unlockPanel.SetActive(false);
        shop = scripts.AddComponent<ShopHandler>();
        shop.foodButtons = new GameObject("foodButtons").AddComponent<Animator>().gameObject;
        shop.costumeButtons = new GameObject("costumeButtons").AddComponent<Animator>().gameObject;
        sounds = scripts.AddComponent<soundManaager>();
        // Each public AudioClip field gets a clip named after the field, so playing the clip
        // prints that field's name followed by " played".
        foreach (var field in typeof(soundManaager).GetFields())
            if (field.FieldType == typeof(AudioClip)) field.SetValue(sounds, new AudioClip { name = field.Name });
        // Start is sent only after all three scripts exist and their fields are set, and it
        // reaches each component on "scripts" in the order it was added.
        scripts.SendMessage("Start");
        Frame();
    }

    /// <summary>
    /// Update goes only to the components on the scripts object, not to the rest of the scene.
    /// </summary>
    public void Frame() => selection.gameObject.SendMessage("Update");
}
