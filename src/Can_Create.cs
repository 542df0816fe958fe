/*
 * Scatters up to 21 empty-can objects across the scene and keeps Inisial.can_num equal to the
 * number made visible. In Start, a player with no money (hold_money == 0) gets a random set of
 * cans. Otherwise, every can is hidden and jihanki_cm is set to 1 so the vending-machine prompt
 * can appear. Update regenerates all cans when can_time reaches can_max, or when can_create is
 * already 1 because something else set it, such as Jihanki_Touch after a rewarded video. After
 * regenerating, it resets can_time and can_create so the refill runs once per trigger. Can_Remove
 * lowers can_num each time a can is picked.
 */
using UnityEngine;

public class Can_Create : MonoBehaviour
{
    /// <summary>
    /// The 21 can objects, assigned in the Inspector. Each one is shown or hidden with SetActive,
    /// so none of them may be left empty.
    /// </summary>
    public GameObject can01;
    public GameObject can02;
    public GameObject can03;
    public GameObject can04;
    public GameObject can05;
    public GameObject can06;
    public GameObject can07;
    public GameObject can08;
    public GameObject can09;
    public GameObject can10;
    public GameObject can11;
    public GameObject can12;
    public GameObject can13;
    public GameObject can14;
    public GameObject can15;
    public GameObject can16;
    public GameObject can17;
    public GameObject can18;
    public GameObject can19;
    public GameObject can20;
    public GameObject can21;
    /// <summary>
    /// The vending-machine prompt and its marker. They are hidden when the timed refill fires.
    /// </summary>
    public GameObject jihanki_cm;
    public GameObject cm_point;

    // Start is called before the first frame update
    void Start()
    {
        // Starting from 0 makes can_num count only the cans rolled in this scene.
        Inisial.can_num = 0;

        // Cans are only placed for a player holding no money. Any money at all skips straight to
        // hiding every can.
        if (Inisial.hold_money == 0)
        {
            //あき缶の生成
            if (Random.Range(0, 2) == 0)
            {
                // Random.Range with int arguments excludes the upper bound, so Range(0, 2) returns
                // 0 or 1 and this can shows half the time. Across Start, eleven cans use Range(0,
                // 2), nine use Range(0, 3) and one uses Range(0, 1), giving an expected 5.5 + 3 +
                // 1 = 9.5 cans and anywhere from 1 to 21.
                Inisial.can_num++;
                can01.SetActive(true);
            }
            else
            {
                can01.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can02.SetActive(true);
            }
            else
            {
                can02.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can03.SetActive(true);
            }
            else
            {
                can03.SetActive(false);
            }
            // Range(0, 3) returns 0, 1 or 2, so this can shows one time in three.
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can04.SetActive(true);
            }
            else
            {
                can04.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can05.SetActive(true);
            }
            else
            {
                can05.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can06.SetActive(true);
            }
            else
            {
                can06.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can07.SetActive(true);
            }
            else
            {
                can07.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can08.SetActive(true);
            }
            else
            {
                can08.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can09.SetActive(true);
            }
            else
            {
                can09.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can10.SetActive(true);
            }
            else
            {
                can10.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can11.SetActive(true);
            }
            else
            {
                can11.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can12.SetActive(true);
            }
            else
            {
                can12.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can13.SetActive(true);
            }
            else
            {
                can13.SetActive(false);
            }
            // Range(0, 1) can only return 0, so can14 always appears here. As a result, can_num is
            // at least 1 after Start whenever hold_money is 0.
            if (Random.Range(0, 1) == 0)
            {
                Inisial.can_num++;
                can14.SetActive(true);
            }
            else
            {
                can14.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can15.SetActive(true);
            }
            else
            {
                can15.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can16.SetActive(true);
            }
            else
            {
                can16.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can17.SetActive(true);
            }
            else
            {
                can17.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can18.SetActive(true);
            }
            else
            {
                can18.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can19.SetActive(true);
            }
            else
            {
                can19.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can20.SetActive(true);
            }
            else
            {
                can20.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can21.SetActive(true);
            }
            else
            {
                can21.SetActive(false);
            }
        }
        else
        {
            // With money held, no can is shown and can_num stays 0 from the reset above.
            can01.SetActive(false);
            can02.SetActive(false);
            can03.SetActive(false);
            can04.SetActive(false);
            can05.SetActive(false);
            can06.SetActive(false);
            can07.SetActive(false);
            can08.SetActive(false);
            can09.SetActive(false);
            can10.SetActive(false);
            can11.SetActive(false);
            can12.SetActive(false);
            can13.SetActive(false);
            can14.SetActive(false);
            can15.SetActive(false);
            can16.SetActive(false);
            can17.SetActive(false);
            can18.SetActive(false);
            can19.SetActive(false);
            can20.SetActive(false);
            can21.SetActive(false);
            // Makes Jihanki_Touch display the vending-machine prompt and marker on its next
            // Update.
            Inisial.jihanki_cm = 1;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The refill fires once can_time reaches or passes can_max. The can_create != 1 check
        // skips this block when a refill is already pending. Setting can_create here makes the
        // block below run in this same frame.
        if (Inisial.can_time >= Inisial.can_max && Inisial.can_create != 1)
        {
            Inisial.can_create = 1;
            Inisial.jihanki_cm = 0;
            jihanki_cm.SetActive(false);
            cm_point.SetActive(false);
        }

        //自動発生
        if (Inisial.can_create == 1)
        {
            // Every can is rerolled, whether or not it is currently visible. An untapped can may
            // vanish and a tapped one may return, so the count restarts at 0.
            Inisial.can_num = 0;
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can01.SetActive(true);
            }
            else
            {
                can01.SetActive(false);
            }
            // Range(0, 1) is always 0. In a refill, can02, can06, can11 and can14 always appear,
            // five cans use Range(0, 3) and twelve use Range(0, 2). That gives at least 4 cans and
            // an expected 4 + 5/3 + 6, which is about 11.7.
            if (Random.Range(0, 1) == 0)
            {
                Inisial.can_num++;
                can02.SetActive(true);
            }
            else
            {
                can02.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can03.SetActive(true);
            }
            else
            {
                can03.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can04.SetActive(true);
            }
            else
            {
                can04.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can05.SetActive(true);
            }
            else
            {
                can05.SetActive(false);
            }
            if (Random.Range(0, 1) == 0)
            {
                Inisial.can_num++;
                can06.SetActive(true);
            }
            else
            {
                can06.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can07.SetActive(true);
            }
            else
            {
                can07.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can08.SetActive(true);
            }
            else
            {
                can08.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can09.SetActive(true);
            }
            else
            {
                can09.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can10.SetActive(true);
            }
            else
            {
                can10.SetActive(false);
            }
            if (Random.Range(0, 1) == 0)
            {
                Inisial.can_num++;
                can11.SetActive(true);
            }
            else
            {
                can11.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can12.SetActive(true);
            }
            else
            {
                can12.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can13.SetActive(true);
            }
            else
            {
                can13.SetActive(false);
            }
            if (Random.Range(0, 1) == 0)
            {
                Inisial.can_num++;
                can14.SetActive(true);
            }
            else
            {
                can14.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can15.SetActive(true);
            }
            else
            {
                can15.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can16.SetActive(true);
            }
            else
            {
                can16.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can17.SetActive(true);
            }
            else
            {
                can17.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can18.SetActive(true);
            }
            else
            {
                can18.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can19.SetActive(true);
            }
            else
            {
                can19.SetActive(false);
            }
            if (Random.Range(0, 3) == 0)
            {
                Inisial.can_num++;
                can20.SetActive(true);
            }
            else
            {
                can20.SetActive(false);
            }
            if (Random.Range(0, 2) == 0)
            {
                Inisial.can_num++;
                can21.SetActive(true);
            }
            else
            {
                can21.SetActive(false);
            }

            // Clearing both values restarts the timer and stops the refill from repeating on the
            // next frame.
            Inisial.can_time = 0;
            Inisial.can_create = 0;
        }
    }
}
