/*
 * Builds a scene of a store with waypoints at x 10 and 20, a banana at x 30 and two people at x 1
 * and 2. It then sends each person Start, Update and two trigger messages in that order, and
 * prints the result.
 */
using System;
using System.Numerics;
using UnityEngine;

// The engine's part: a small scene and the scripts' messages.
public static class Program
{
    public static void Main() => Play();

    public static MovePerson[] Play()
    {
        WaypointsStore store = new GameObject("Store").AddComponent<WaypointsStore>();
        store.Waypoints = new[] { Place("Waypoint1", 10), Place("Waypoint2", 20) };
        Collider banana = Place("Banana", 30).GetComponent<Collider>();
        MovePerson[] people = new MovePerson[2];
        // With the mouse at x 1 and button 0 down, the stub camera and raycast hit Person1 only,
        // since it stands exactly at (1, 0, 0).
        Input.mousePosition = new Vector3(1, 0, 0);
        Input.buttonDown = 0;
        for (int i = 0; i < people.Length; i++)
        {
            GameObject person = Place($"Person{i + 1}", i + 1);
            person.AddComponent<UnityEngine.AI.NavMeshAgent>();
            MovePerson move = people[i] = person.AddComponent<MovePerson>();
            move.WS = store;
            person.SendMessage("Start");
            person.SendMessage("Update");
            person.SendMessage("OnTriggerStay", move.Destination.GetComponent<Collider>());
            person.SendMessage("OnTriggerEnter", banana);
            Console.WriteLine($"{person.name} -> {move.Destination.name} aware: {move.Aware} alive: {GameObject.Scene.Contains(person)}");
        }
        // With null, GetMouseButtonDown gives false for every button afterwards.
        Input.buttonDown = null;
        return people;
    }

    static GameObject Place(string name, float x)
    {
        GameObject placed = new(name);
        placed.transform.position = new Vector3(x, 0, 0);
        // Gives raycasts and trigger messages a collider to find.
        placed.AddComponent<Collider>();
        return placed;
    }
}
