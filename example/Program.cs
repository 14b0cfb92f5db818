// Does Unity's part: creates the scripts and plays them for 10 seconds in frames of a quarter second.
using UnityEngine;
using UnityEngine.UI;

var splash = new adsShow { slider = new Slider() };
var mover = new transform_ping_pong();
MonoBehaviour.play(10f, .25f, splash, mover, new PlaceholderBehaviour());
MonoBehaviour.print($"level {Application.loadedLevelName}, slider {splash.slider.value}, x {mover.transform.position.X}");
