using Xunit;

namespace Tests
{
    public class DoorTest
    {
        [Fact]
        public void N1_Go_Inside_moves_the_player_to_the_inside_marker()
        {
            var s = new Scene(
                "new Player", "set Player GameObject.tag Player",
                "new \"Inside Acropolis\"", "set \"Inside Acropolis\" Transform.position 10,2,30",
                "new Door", "add Door Collider", "add Door AcropolisDoor",
                "frame", "click Door");
            Assert.Contains(UnityEngine.GUI.drawn, i => i.text == "Use Door");
            s.Run("press \"Go Inside\"");
            Assert.Equal(new UnityEngine.Vector3(10, 2, 30), Scene.At("Player"));
            Assert.DoesNotContain(UnityEngine.GUI.drawn, i => i.text == "Use Door");
        }
    }
}
