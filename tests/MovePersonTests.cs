/*
 * Runs the whole scene through Program.Play and checks three outcomes: the first person heads for
 * a store waypoint, only the clicked first person is aware until its time passes, and the banana
 * removes only the second person.
 */
using UnityEngine;
using Xunit;

public class MovePersonTests
{
    [Fact]
    public void HeadsForAWaypointOfTheStore()
    {
        MovePerson person = Program.Play()[0];
        Assert.Contains(person.Destination, person.WS.Waypoints);
        Assert.Equal(person.Destination.transform.position, person.gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().destination);
    }

    [Fact]
    public void ClickedOneIsAwareUntilItsTimeIsPast()
    {
        MovePerson[] people = Program.Play();
        Assert.True(people[0].Aware && !people[1].Aware);
        // Moves the shared static clock one unit past the deadline before Update runs.
        Time.timeSinceLevelLoad = people[0].TimeToDeAware + 1;
        people[0].gameObject.SendMessage("Update");
        Assert.False(people[0].Aware);
    }

    [Fact]
    public void BananaDestroysOnlyTheUnawareOne()
    {
        MovePerson[] people = Program.Play();
        Assert.Contains(people[0].gameObject, GameObject.Scene);
        Assert.DoesNotContain(people[1].gameObject, GameObject.Scene);
    }
}
