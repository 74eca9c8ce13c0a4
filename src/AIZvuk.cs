/*
 * Drives an enemy that chases the object tagged Player. Start must find that target and the
 * NavMeshAgent before the first Update. Each frame, Update measures the distance to the target.
 * Inside dontComeCloserRange the enemy idles with navigation off; otherwise the agent walks toward
 * the target. The chasing flag separates idle from pursuit. While chasing, the enemy steps forward
 * and turns toward the target, sends it a "Damage" message inside attackRange at most once per
 * attackRepeatTime, and gives up beyond giveUpRange.
 */
using UnityEngine;

[System.Serializable]
public class AIZvuk : MonoBehaviour
{
	public Transform target;
	public float moveSpeed = 3;
	public int rotationSpeed = 3;
	public float attackRange = 2;
	public float chaseRange = 10;
	public float giveUpRange = 20;
	public float attackRepeatTime = 1.5f;
	public GameObject anim;

	public float maximumHitPoints = 0.5f;
	public float hitPoints = 0.5f;

	public AudioClip attack;

	private bool chasing = false;
	private float attackTime = 0.0f;
	public bool checkRay = false;

	public string idleAnim = "idle_headless";
	public string walkAnim = "walkfowardheadless";
	public string attackAnim = "attack1";
	public int dontComeCloserRangee = 4;
	public int dontComeCloserRange = 4;
	private NavMeshAgent nav;
	public string DamageMessageName = "Damage";

	public AudioClip ASound;
	public AudioSource SaundLevel;

	private Transform myTransform;

	public void Awake()
	{
		myTransform = transform;
		anim.GetComponent<Animation>().wrapMode = WrapMode.Loop;
		// The attack plays once on layer 2, so it overrides the looping idle and walk clips on
		// lower layers while it runs.
		anim.GetComponent<Animation>()[attackAnim].wrapMode = WrapMode.Once;
		anim.GetComponent<Animation>()[attackAnim].layer = 2;
		anim.GetComponent<Animation>().Stop();
	}

	public void Start()
	{
		// Where's mah target, yo
		target = GameObject.FindWithTag("Player").transform;
		nav = (NavMeshAgent)GetComponent(typeof(NavMeshAgent));
	}

	public void Update()
	{
		// Example with the defaults: at distance 1.5 the enemy is inside dontComeCloserRange (4)
		// and attackRange (2), so it idles in place but can still strike if it is chasing.
		float distance = (target.position - myTransform.position).magnitude;
		if (distance < dontComeCloserRange)
		{
			moveSpeed = 0;
			anim.GetComponent<Animation>()[idleAnim].speed = 0.4f;
			anim.GetComponent<Animation>().CrossFade(idleAnim);
			nav.enabled = false;
		}
		else
		{
			anim.GetComponent<Animation>().CrossFade(walkAnim);
			nav.enabled = true;
			nav.SetDestination(target.transform.position);
		}

		if (chasing)
		{
			myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime;

			// Always face the direction we're heading
			myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
			// This zeroes pitch and roll so the body stays upright when the target stands higher
			// or lower.
			transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, 0);

			// Are they out of range of my patiece
			if (distance > giveUpRange)
			{
				chasing = false;

				SaundLevel.Stop();
			}

			// Check to see if we're in striking range
			if (distance < attackRange && Time.time > attackTime)
			{
				anim.GetComponent<Animation>()[attackAnim].speed = 2.0f;
				anim.GetComponent<Animation>().CrossFade(attackAnim);
				target.SendMessage("Damage", maximumHitPoints);

				// A hit at Time.time 10 with repeat time 1.5 blocks the next hit until after 11.5.
				attackTime = Time.time + attackRepeatTime;

				// PlayOneShot multiplies its scale by the source volume, so dividing by that
				// volume aims at an effective loudness of 0.7.
				GetComponent<AudioSource>().PlayOneShot(attack, 0.7f / GetComponent<AudioSource>().volume);

				nav.enabled = false;
			}
		}
		else
		{
			//Fade the idle animation in:
			anim.GetComponent<Animation>()[idleAnim].speed = 0.4f;
			anim.GetComponent<Animation>().CrossFade(idleAnim);

			nav.enabled = false;

			// Are we close enough to turn on chasing?
			if (distance < chaseRange)
			{
				// Chasing starts inside chaseRange (10) and only stops beyond giveUpRange (20).
				// Between those distances the state depends on what happened earlier.
				chasing = true;

				nav.enabled = false;

				SaundLevel.GetComponent<AudioSource>().clip = ASound;
				SaundLevel.GetComponent<AudioSource>().PlayOneShot(ASound, 0.7f);
			}
		}
	}
}
