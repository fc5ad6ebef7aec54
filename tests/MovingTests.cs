/*
 * Runs the player's movement scripts through Scene command scripts and checks what they do. Each
 * test builds named objects with tags, positions and components, runs a frame, then clicks,
 * presses GUI buttons, hovers, enters or exits colliders, waits or holds keys. The assertions read
 * positions through Scene.At, drawn GUI labels through Scene.Drawn, the last chat of the
 * MultiplayerClient on "Play Assets", the loaded level name and printed lines. Door and Zone build
 * the shared setups, and their mp flag swaps the single-player "#" line for a load of
 * FieldsStartScene_At; in that mode the tests expect a /goto chat, not a move. New objects start
 * at the origin, so Vector3.zero here means "not moved".
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Jobs N1-N11: doors, exits, walk-in zones, pads, lifts, avatar swaps, level loads, turning.</summary>
    public class MovingTests
    {
        /// <summary>
        /// Reads the TextMesh text on the object named buildingText, which only Zone creates, so
        /// only zone tests can call it.
        /// </summary>
        static string Label() => Scene.Get<TextMesh>("buildingText").text;

        // A door of N1/N2 with its marker and a Player; MP adds the "Play Assets" client.
        static Scene Door(string door, string marker, bool mp) => new Scene(
            mp ? "level FieldsStartScene_At" : "# single-player",
            "new \"Play Assets\"", "add \"Play Assets\" MultiplayerClient",
            "new Player", "set Player GameObject.tag Player",
            $"new \"{marker}\"", $"set \"{marker}\" Transform.position 10,2,30",
            "new Door", "add Door Collider", $"add Door {door}",
            "frame", "click Door");

        // A walk-in zone of N3/N4 with its marker, the OculusPlayer rig and the "buildingText" label.
        static Scene Zone(string zone, string marker, bool mp = false) => new Scene(
            mp ? "level FieldsStartScene_At" : "# single-player",
            "new \"Play Assets\"", "add \"Play Assets\" MultiplayerClient",
            "new Rig", "set Rig GameObject.tag OculusPlayer", "add Rig Collider",
            $"new \"{marker}\"", $"set \"{marker}\" Transform.position 40,0,12",
            "new buildingText", "add buildingText TextMesh",
            "new Zone", "add Zone Collider", "add Zone Renderer", $"add Zone {zone}",
            "frame");

        [Fact]
        public void N1_Go_Inside_moves_the_player_to_the_inside_marker()
        {
            var s = Door("AcropolisDoor", "Inside Acropolis", mp: false);
            Assert.True(Scene.Drawn("Use Door") && Scene.Drawn("X"));
            s.Run("press \"Go Inside\"");
            // The expected position is the marker's 10,2,30 as set in Door, so the player lands
            // exactly on the marker.
            Assert.Equal(new Vector3(10, 2, 30), Scene.At("Player"));
            Assert.False(Scene.Drawn("Use Door"));
            // A null lastChat shows that single player moves the player directly and sends no
            // chat.
            Assert.Null(Scene.Get<MultiplayerClient>("Play Assets").lastChat);
        }

        [Fact]
        public void N1_in_multiplayer_Go_Inside_sends_the_goto_chat_and_leaves_the_player()
        {
            var s = Door("AcropolisDoor", "Inside Acropolis", mp: true);
            s.Run("press \"Go Inside\"");
            // In multiplayer the door sends the /goto chat, logs it, and leaves the player at the
            // origin.
            Assert.Equal("/goto InAcropolis", Scene.Get<MultiplayerClient>("Play Assets").lastChat);
            Assert.True(s.Logged("chat to server: /goto InAcropolis"));
            Assert.Equal(Vector3.zero, Scene.At("Player"));
            Assert.False(Scene.Drawn("Use Door"));
        }

        [Fact]
        public void Door_X_closes_the_box_without_moving_anyone()
        {
            var s = Door("AcropolisDoor", "Inside Acropolis", mp: false);
            s.Run("press X");
            Assert.False(Scene.Drawn("Use Door"));
            Assert.Equal(Vector3.zero, Scene.At("Player"));
        }

        [Fact]
        public void N2_Go_Outside_moves_the_player_to_the_outside_marker()
        {
            var s = Door("CatacombsDoor", "Outside Catacombs", mp: false);
            Assert.True(Scene.Drawn("Use Door"));
            s.Run("press \"Go Outside\"");
            Assert.Equal(new Vector3(10, 2, 30), Scene.At("Player"));
            Assert.False(Scene.Drawn("Use Door"));
        }

        [Fact]
        public void N2_in_multiplayer_Go_Outside_sends_the_goto_chat()
        {
            var s = Door("CatacombsDoor", "Outside Catacombs", mp: true);
            s.Run("press \"Go Outside\"");
            Assert.Equal("/goto Catacombs", Scene.Get<MultiplayerClient>("Play Assets").lastChat);
            Assert.Equal(Vector3.zero, Scene.At("Player"));
        }

        [Fact]
        public void N3_zone_shows_while_inside_and_a_release_moves_the_rig_to_its_own_marker()
        {
            var s = Zone("InsideRangeTowOc", "Inside RangeTow");
            // A second marker at 99,9,99 is added so that the rig landing at 40,0,12 proves the
            // zone uses its own marker, Inside RangeTow, and no other.
            s.Run("new \"Inside MidTown\"", "set \"Inside MidTown\" Transform.position 99,9,99");
            Assert.False(Scene.Get<Renderer>("Zone").enabled);
            // A release before the rig has entered must not move it.
            s.Run("mouseup");
            Assert.Equal(Vector3.zero, Scene.At("Rig"));
            s.Run("enter Zone Rig");
            Assert.True(Scene.Get<Renderer>("Zone").enabled);
            s.Run("mouseup");
            Assert.Equal(new Vector3(40, 0, 12), Scene.At("Rig"));
            s.Run("exit Zone Rig");
            Assert.False(Scene.Get<Renderer>("Zone").enabled);
        }

        [Fact]
        public void N3_in_multiplayer_a_release_inside_sends_the_goto_chat()
        {
            var s = Zone("OutsideBlvdOc", "Outside Blvd", mp: true);
            s.Run("enter Zone Rig", "mouseup");
            Assert.Equal("/goto Blvd", Scene.Get<MultiplayerClient>("Play Assets").lastChat);
            Assert.Equal(Vector3.zero, Scene.At("Rig"));
        }

        [Fact]
        public void N4_walking_in_counts_down_and_moves_the_rig_after_five_seconds()
        {
            var s = Zone("WalkEnter", "Inside Pantheon");
            s.Run("enter Zone Rig", "wait 0.5");
            // The label shows the remaining seconds of a five-second count, rounded down: after
            // 0.5 s, 5 − 0.5 = 4.5 shows 4; after 2.5 s, 2.5 shows 2.
            Assert.Equal("Activate Door (4 Sec)", Label());
            s.Run("wait 2");
            Assert.Equal("Activate Door (2 Sec)", Label());
            Assert.Equal(Vector3.zero, Scene.At("Rig"));
            // 2.6 more seconds bring the total to 5.1, just past five, so the move must have
            // happened.
            s.Run("wait 2.6");
            Assert.Equal(new Vector3(40, 0, 12), Scene.At("Rig"));
        }

        [Fact]
        public void N4_leaving_early_shows_Interrupted_then_hides_the_label_and_does_not_move()
        {
            var s = Zone("WalkExit", "Outside InnCourt");
            s.Run("enter Zone Rig", "wait 2", "exit Zone Rig");
            // Leaving at 2 s stops the count and shows "Interrupted" at once.
            Assert.Equal("Interrupted", Label());
            Assert.False(Scene.Get<Renderer>("Zone").enabled);
            s.Run("wait 2.1");
            // 2.1 s later the label object no longer counts as alive, because Object's bool
            // conversion is false for a destroyed object.
            Assert.False(GameObject.Find("buildingText"));
            s.Run("wait 4");
            // By 8.1 s in all, well past when the count would have ended, the rig has still not
            // moved.
            Assert.Equal(Vector3.zero, Scene.At("Rig"));
        }

        [Fact]
        public void N5_hovering_the_door_shows_it_and_then_moves_the_player_inside()
        {
            var s = new Scene(
                "new Player", "set Player GameObject.tag Player",
                "new \"Inside Fields\"", "set \"Inside Fields\" Transform.position 3,4,5",
                "new Door", "add Door Collider", "add Door Renderer", "add Door OpenDoor",
                "frame", "hover Door", "wait 3");
            // After 3 s of hovering the door is visible but the player has not moved yet; the move
            // comes once the hover reaches 5 s.
            Assert.True(Scene.Get<Renderer>("Door").enabled);
            Assert.Equal(Vector3.zero, Scene.At("Player"));
            s.Run("wait 2");
            Assert.Equal(new Vector3(3, 4, 5), Scene.At("Player"));
            s.Run("leave Door");
            Assert.False(Scene.Get<Renderer>("Door").enabled);
        }

        [Fact]
        public void N6_a_pad_moves_only_the_Player_tagged_collider()
        {
            var s = new Scene(
                "new Player", "set Player GameObject.tag Player", "add Player Collider",
                "new Crate", "add Crate Collider",
                "new Pad", "add Pad Collider", "add Pad TeleporttoForest",
                "frame", "enter Pad Crate", "enter Pad Player");
            // No marker is created, so 2980,2,-1140 is the pad's own target. The crate entered
            // first and stays put, so only the Player-tagged collider counts.
            Assert.Equal(new Vector3(2980, 2, -1140), Scene.At("Player"));
            Assert.Equal(Vector3.zero, Scene.At("Crate"));
        }

        [Fact]
        public void N7_Go_Inside_moves_the_player_to_the_office()
        {
            var s = new Scene(
                "new Player", "set Player GameObject.tag Player",
                "new Door", "add Door Collider", "add Door TeleToPLInside",
                "frame", "click Door", "press \"Go Inside\"");
            // This door also has no marker in the scene, so 2357,1,270 is the office position the
            // script itself supplies.
            Assert.Equal(new Vector3(2357, 1, 270), Scene.At("Player"));
            Assert.False(Scene.Drawn("Use Door"));
        }

        [Fact]
        public void N8_lift_Go_Up_moves_the_player_and_a_release_inside_moves_the_rig()
        {
            var s = new Scene(
                "new Player", "set Player GameObject.tag Player",
                "new Rig", "set Rig GameObject.tag OculusPlayer", "add Rig Collider",
                "new Tower", "new GunTowerA Tower", "set Tower/GunTowerA Transform.position 0,30,0",
                "new Lift Tower", "add Tower/Lift Collider", "add Tower/Lift Renderer", "add Tower/Lift ToGuntowerTop",
                "frame", "click Tower/Lift", "press \"Go Up\"");
            // The lift finds its target by the Tower/GunTowerA path, and no printed line
            // containing "Error" shows that the lookup worked.
            Assert.False(s.Logged("Error"));
            Assert.Equal(new Vector3(0, 30, 0), Scene.At("Player"));
            Assert.Equal(Vector3.zero, Scene.At("Rig"));
            // The rig uses the zone path, entering the lift and releasing, and it lands on the
            // same tower target as the player.
            s.Run("enter Tower/Lift Rig", "mouseup");
            Assert.Equal(new Vector3(0, 30, 0), Scene.At("Rig"));
        }

        [Fact]
        public void N9_Go_Inside_swaps_to_the_inside_avatar()
        {
            var s = new Scene(
                "new player1", "new player2", "new cam1",
                "new Door", "add Door Collider", "add Door toInsidePlayer",
                "frame", "click Door", "press \"Go Inside \"");
            // These asserts use Object's bool conversion, so player1 and cam1 must be absent or
            // destroyed and player2 present. The pressed label "Go Inside " keeps its trailing
            // space.
            Assert.False(Scene.Find("player1"));
            Assert.True(Scene.Find("player2"));
            Assert.False(Scene.Find("cam1"));
            Assert.False(Scene.Drawn("Use Door"));
        }

        [Fact]
        public void N10_a_sign_and_the_loader_menu_load_levels_from_the_build_list()
        {
            var s = new Scene("new Sign", "add Sign Collider", "add Sign toResDistrict", "frame", "click Sign");
            Assert.Equal("ResidentialScene", Application.loadedLevelName);
            // Once the level has loaded, the sign that loaded it no longer counts as alive.
            Assert.False(Scene.Find("Sign"));
            s.Run("new Menu", "add Menu LevelLoaderMenu", "frame", "press \"Level 2\"");
            Assert.Equal("FieldsStartScene_At", Application.loadedLevelName);
        }

        [Fact]
        public void N11_Q_and_E_turn_at_180_degrees_a_second_and_Tab_copies_the_camera_turn()
        {
            var s = new Scene(
                "new \"First Person Controller Oc1\"",
                "new CameraRight", "set CameraRight Transform.rotation 0,45,0",
                "new Body", "add Body TurningWithOc", "frame", "hold Q 0.5");
            // Holding Q for 0.5 s at 180° a second turns −90°, which eulerAngles reports as 270.
            // Holding E for 1 s then adds 180 and gives 90. The last argument sets the precision
            // to two decimal places.
            Assert.Equal(270, Scene.Find("Body").transform.eulerAngles.y, 2);
            s.Run("hold E 1");
            Assert.Equal(90, Scene.Find("Body").transform.eulerAngles.y, 2);
            s.Run("key Tab");
            // Tab copies the 45° yaw set on CameraRight to First Person Controller Oc1.
            Assert.Equal(45, Scene.Find("First Person Controller Oc1").transform.eulerAngles.y, 2);
        }
    }
}
