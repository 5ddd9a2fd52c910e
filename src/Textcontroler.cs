/*
 * Runs a text adventure as a state machine. mystate holds the current scene, and every frame
 * Update calls the one handler that matches it. Each handler rewrites the on-screen story and, if
 * one of its keys went down that frame, moves mystate to the next scene. The two Text fields are
 * shared by all handlers: text carries the scene and its choices, while text2 carries an ending
 * banner that only the awake scene clears. Most ending scenes send R back to awake, but kitchen
 * reads no keys and so stays put once reached.
 */
using UnityEngine;
using UnityEngine.UI;
public class Textcontroler : MonoBehaviour
{
    /// <summary>
    /// Every handler writes to this each frame, so it must be assigned in the Inspector.
    /// </summary>
    public Text text;
    /// <summary>
    /// Holds ending messages, which sleeper, walkd, kitchen and jumper set; only awake empties it
    /// again.
    /// </summary>
    public Text text2;
    /// <summary>
    /// Has one member per scene; awake is listed first, so it is also the default value of mystate.
    /// </summary>
    enum States {awake, observe1,sleeper,upd,lit,walkd,window,door,runner,kitchen,jumper}

   States mystate;


	// Use this for initialization
	void Start ()
    {
        // Starts the story at the wake-up scene.
        mystate = States.awake;
	
	}
    /// <summary>
    /// Runs once per frame and calls at most one handler, so a state change made by a key press
    /// takes effect in the next frame's dispatch.
    /// </summary>
    private void Update()
    {
        // Writes the current state to the console on every frame.
        print(mystate);
        if (mystate == States.awake)
        {
            awake();
        }
        else if (mystate == States.observe1)
        {
            observe1();
        }
        else if (mystate == States.sleeper)
        {
            sleeper();
        }
        else if (mystate == States.upd)
        {
            upd();
        }
        else if (mystate == States.walkd)
        {
            walkd();
        }
        else if(mystate == States.lit)
        {
            lit();
        }
        else if(mystate == States.door)
        {
            door();
        }
        else if(mystate == States.window)
        {
            window();
        }
        else if(mystate == States.runner)
        {
            runner();
        }
        else if(mystate == States.kitchen)
        {
            kitchen();
        }
        else if(mystate == States.jumper)
        {
            jumper();
        }
    }
    void awake()
    {
        // Clears any banner left by an earlier run, since the R key in the ending scenes leads
        // back here.
        text2.text = string.Empty;
        text.text = "You are asleep, nothing but pleasnt dreams fill your mind. Suddenly a loud crash is heard You open your eyes, it is completly dark. You can remember where the light fixture closest is.\nWhat do you do\n\nPress C to see what is around you \nPress S to return to sleep\nPress U to get up\nPress L to turn on the light";
        // GetKeyDown is true only in the frame a key goes down, so holding a key fires once. If
        // several choice keys go down in the same frame, the last matching check wins; for
        // example, U and L together end in lit.
        if (Input.GetKeyDown(KeyCode.C))
        {
            mystate = States.observe1;
        }

        if (Input.GetKeyDown(KeyCode.S))
        {
            mystate = States.sleeper;
        }
        if (Input.GetKeyDown(KeyCode.U))
        {
            mystate = States.upd;
        }
            if (Input.GetKeyDown(KeyCode.L))
        {
            mystate = States.lit;
        }
    }
    void observe1()
    {
        text.text = "Its too dark to see anything\nWhat do you do\n\nPress S to return to sleep\nPress U to get up\nPress L to turn on the light";
        if (Input.GetKeyDown(KeyCode.S))
        {
            mystate = States.sleeper;
        }
        if (Input.GetKeyDown(KeyCode.U))
        {
            mystate = States.upd;
        }
        if (Input.GetKeyDown(KeyCode.L))
        {
            mystate = States.lit;
        }
    }
    /// <summary>
    /// An ending scene where R restarts at awake, which also clears the banner.
    /// </summary>
    void sleeper()
    {
        text.text = "You lay back down and rest your eyes\n\"whatever that sound was, it dosnt bother me\" \nyou think to yourself\nYou fall asleep quickly, with no fear in your heart,\n";
        text2.text = "Good Night\n\n Press R to try again";
        if (Input.GetKeyDown(KeyCode.R))
        {
            mystate = States.awake;
        }
    }
    void upd()
    {
        text.text = "You get out of the bed in complete darkness, you cant see anything. \n\"I cant see anything!\"\n you think to yourselfWhat do you do\n\nPress S to return to sleep\nPress W to walk around\nPress L to turn on the light";
        if (Input.GetKeyDown(KeyCode.S))
        {
            mystate = States.sleeper;
        }
        if (Input.GetKeyDown(KeyCode.W))
        {
            mystate = States.walkd;
        }
        if (Input.GetKeyDown(KeyCode.L))
        {
            mystate = States.lit;
        }
    }
    void walkd()
    {
        text.text = "You begin to stumble around in the dark,\nIt doesnt take long before you carlessly step apon a lego. \nAn unholy and undescribale pain shoots through your body\nYou fall to the floor in unimaginable pain, knowing this is your end";
        text2.text = "You Died\n\n Press R to try again";
        if (Input.GetKeyDown(KeyCode.R))
        {
            mystate = States.awake;
        }
    }
    /// <summary>
    /// Reached only from awake, observe1 or upd, so text2 is already empty here.
    /// </summary>
    void lit()
    {
        text.text = "you click on the light, there is plently of junk on the floor.\nIt's a good thing you didnt stumble around in the dark! you could have steped on a lego.\nYou can see your door, aswell as your window \nWhat do you do\n\nPress D to go to the door.\nPress W to go to the window.";
        if (Input.GetKeyDown(KeyCode.D))
        {
            mystate = States.door;
        }
        if (Input.GetKeyDown(KeyCode.W))
        {
            mystate = States.window;
        }
    }
    void door()
    {
        text.text = "you go out there door, you can hear a noise coming from the kitchen.\nit's not too late to turn around.\nWhat do you do \n\nPress R to return to your room\nPress K to go into the Kitchen\n";
        // In this scene R means going back to the room scene (runner), not a restart.
        if(Input.GetKeyDown(KeyCode.R))
        {
            mystate = States.runner;
        }
        if(Input.GetKeyDown(KeyCode.K))
        {
            mystate = States.kitchen;
        }

    }
    /// <summary>
    /// Reached by backing away from the door or the window. Offers the same door and window keys as
    /// lit, plus going back to sleep.
    /// </summary>
    void runner()
    {
        text.text = "The stress was just too much for you,\nYou are standing by your bed again.\nwhat do you do?\npress S to go to sleep\nPress D to go to the door.\nPress W to go to the window.";
        if (Input.GetKeyDown(KeyCode.D))
        {
            mystate = States.door;
        }
        if (Input.GetKeyDown(KeyCode.W))
        {
            mystate = States.window;
        }
        if(Input.GetKeyDown(KeyCode.S))
        {
            mystate = States.sleeper;
        }
    }
    void window()
    {
        text.text = "The window is open and pretty high up,\nit looks like a fall from this high could kill.\nwhat do you do?\npress R to back away\nPress J to jump";
        if(Input.GetKeyDown(KeyCode.R))
        {
            mystate = States.runner;
        }
        if(Input.GetKeyDown(KeyCode.J))
        {
            mystate = States.jumper;
        }
    }
    /// <summary>
    /// Checks no keys, so no transition leaves this ending once it has been entered.
    /// </summary>
    void kitchen()
    {
        text.text = "You stomp into the kitchen unafraid!\n\"Im not scared!\" \nyou shout at the noise,\nas you round the corner and look into the kitchen you see...\nyour father! and hes just getting a mid night snack";
        text2.text = "All that tension, for nothing\n\n THE END";
    }
    /// <summary>
    /// An ending reached only from window; R restarts at awake.
    /// </summary>
    void jumper()
    {
        text.text = "You understand what you must do\n\"if i dont kill myself, that thing in there will kill me!\" \nthe thought of this terrifies you\nWith one good leap! you quickly find that the distance was more then enough to end your suffering\n";
        text2.text = "YOU DIED\n\n Press R to try again";
        if (Input.GetKeyDown(KeyCode.R))
        {
            mystate = States.awake;
        }
    }
}
