using UnityEngine;
using UnityEngine.AI;

public partial class RandomMovement : MonoBehaviour
{
    public NavMeshAgent agent;
    public float range; //radius of the area
    public Transform centrePoint; //centre of the area
    // Start is called before the first frame update
    void Start()
    {
        // Replaces any agent set in the inspector with this object's own NavMeshAgent.
        agent = GetComponent<NavMeshAgent>();
    }

    // Update is called once per frame
    void Update()
    {
        // A new destination is picked once the agent is within stopping distance. If sampling
        // fails, it tries again on the next frame.
        if (agent.remainingDistance <= agent.stoppingDistance) //done with path
        {
            Vector3 point;
            if (RandomPoint(centrePoint.position, range, out point)) //pass in our centre point and radius of area
            {
                Debug.DrawRay(point, Vector3.up, Color.blue, 1.0f); //so you can see with gizmos
                agent.SetDestination(point);
            }
        }
    }
    bool RandomPoint(Vector3 center, float range, out Vector3 result)
    {
        // The point is spread on all three axes, so it can land above or below the NavMesh.
        Vector3 randomPoint = center + Random.insideUnitSphere * range; //random point in a sphere
        NavMeshHit hit;
        // Only searches within 1 unit of the random point. With no NavMesh that close, it returns
        // false.
        if (NavMesh.SamplePosition(randomPoint, out hit, 1.0f, NavMesh.AllAreas))
        {
            result = hit.position;
            return true;
        }

        // On failure the caller ignores this value; it is set only because the out parameter must
        // be assigned.
        result = Vector3.zero;
        return false;
    }
}
