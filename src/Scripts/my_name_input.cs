/*
 * Gives visual feedback on an on-screen keyboard by growing a key's button while the matching
 * physical key is held, and starts a fade-out animation when the main menu signals that it has
 * ended. Each frame, Update first checks the static ended_mainmenu flag, which other code sets.
 * Then, only while manager.naming is true, it polls 38 keys: A to Z, the top-row digits 0 to 9,
 * Space and Backspace. A press adds 0.1 to the button's x and y scale and the release subtracts it
 * again, so the two must come in pairs for a button to return to its starting size. The buttons
 * and the animator are public fields set from outside this class, such as in the Unity inspector.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own beyond the references below. All of its behaviour runs from Unity
/// calling Update once per frame while the component is enabled.
/// </summary>
public class my_name_input : MonoBehaviour
{
    /// <summary>
    /// Holds one button object per physical key, matched by name: buttton_a reacts to KeyCode.A,
    /// buttton_0 to KeyCode.Alpha0, and so on. Only their transforms are touched. Each field must
    /// be assigned, because reading the transform of an unassigned one throws when that key is
    /// pressed or released. The exception ends that frame's Update early, so keys tested after it
    /// are skipped for that frame.
    /// </summary>
    public GameObject
    buttton_space,
    buttton_backspace,

    buttton_1,
    buttton_2,
    buttton_3,
    buttton_4,
    buttton_5,
    buttton_6,
    buttton_7,
    buttton_8,
    buttton_9,
    buttton_0,

    buttton_a,
    buttton_b,
    buttton_c,
    buttton_d,
    buttton_e,
    buttton_f,
    buttton_g,
    buttton_h,
    buttton_i,
    buttton_j,
    buttton_k,
    buttton_l,
    buttton_m,
    buttton_n,
    buttton_o,
    buttton_p,
    buttton_q,
    buttton_r,
    buttton_s,
    buttton_t,
    buttton_u,
    buttton_v,
    buttton_w,
    buttton_x,
    buttton_y,
    buttton_z;
    
    /////main menu things
    public static bool ended_mainmenu=false;
    /// <summary>
    /// This animator is expected to hold a state named blackscreen_fade_out. It is used only when
    /// ended_mainmenu is seen set, so it can stay unassigned only if that flag is never raised.
    /// </summary>
    public Animator black_screen;
    
    /// <summary>
    /// The fade check comes first and does not depend on manager.naming, so the fade can start even
    /// while the keyboard feedback is off. The key checks use GetKeyDown and GetKeyUp, which are
    /// true only in the single frame a key changes state. Holding a key therefore grows its button
    /// once rather than on every frame.
    /// </summary>
    void Update()
    {
        
        // ended_mainmenu is static, so it is shared by every instance of this class and by
        // whatever code sets it. It acts as a one-shot signal: the first instance to update in
        // that frame clears it, and any other instance does not see it.
        if(ended_mainmenu)
        {
            // The flag is cleared before playing so the fade is started once each time the flag is
            // raised. Without this, Play would be called again on every following frame.
            ended_mainmenu=false;
            // Switches the animator straight to the named state, without a blended transition.
            black_screen.Play("blackscreen_fade_out");
        }
        
        // Keys react only while manager.naming is true. If it turns false while a key is held,
        // that key's release is never seen, and the button stays 0.1 larger. If it turns true
        // while a key is already held, the release shrinks the button 0.1 below the size it had.
        if(manager.naming)
        {
            
            // Worked example: a button at scale (1, 1, 1) becomes (1.1, 1.1, 0) on press and (1.0,
            // 1.0, 0) on release. The scale grows by adding, not by multiplying, so a button at
            // (2, 2) ends at (2.1, 2.1), a smaller relative change. Assigning a Vector2 to
            // localScale sets z to 0 through Unity's implicit Vector2 to Vector3 conversion.
            if(Input.GetKeyDown(KeyCode.A))
            {buttton_a.transform.localScale = new Vector2(buttton_a.transform.localScale.x + 0.1f, buttton_a.transform.localScale.y + 0.1f);}
            // The release undoes the press by subtracting the same 0.1 from the current scale
            // rather than restoring a stored size. Any other change made to the scale while the
            // key is down therefore remains after the release.
            if(Input.GetKeyUp(KeyCode.A))
            {buttton_a.transform.localScale = new Vector2(buttton_a.transform.localScale.x - 0.1f, buttton_a.transform.localScale.y - 0.1f);}
            
            // Each key is tested on its own, so several keys pressed in the same frame all grow
            // their own buttons. The same press and release pair repeats for every letter below.
            if(Input.GetKeyDown(KeyCode.B))
            {buttton_b.transform.localScale = new Vector2(buttton_b.transform.localScale.x + 0.1f, buttton_b.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.B))
            {buttton_b.transform.localScale = new Vector2(buttton_b.transform.localScale.x - 0.1f, buttton_b.transform.localScale.y - 0.1f);}
            
            if(Input.GetKeyDown(KeyCode.C))
            {buttton_c.transform.localScale = new Vector2(buttton_c.transform.localScale.x + 0.1f, buttton_c.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.C))
            {buttton_c.transform.localScale = new Vector2(buttton_c.transform.localScale.x - 0.1f, buttton_c.transform.localScale.y - 0.1f);}
            
            if(Input.GetKeyDown(KeyCode.D))
            {buttton_d.transform.localScale = new Vector2(buttton_d.transform.localScale.x + 0.1f, buttton_d.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.D))
            {buttton_d.transform.localScale = new Vector2(buttton_d.transform.localScale.x - 0.1f, buttton_d.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.E))
            {buttton_e.transform.localScale = new Vector2(buttton_e.transform.localScale.x + 0.1f, buttton_e.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.E))
            {buttton_e.transform.localScale = new Vector2(buttton_e.transform.localScale.x - 0.1f, buttton_e.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.F))
            {buttton_f.transform.localScale = new Vector2(buttton_f.transform.localScale.x + 0.1f, buttton_f.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.F))
            {buttton_f.transform.localScale = new Vector2(buttton_f.transform.localScale.x - 0.1f, buttton_f.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.G))
            {buttton_g.transform.localScale = new Vector2(buttton_g.transform.localScale.x + 0.1f, buttton_g.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.G))
            {buttton_g.transform.localScale = new Vector2(buttton_g.transform.localScale.x - 0.1f, buttton_g.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.H))
            {buttton_h.transform.localScale = new Vector2(buttton_h.transform.localScale.x + 0.1f, buttton_h.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.H))
            {buttton_h.transform.localScale = new Vector2(buttton_h.transform.localScale.x - 0.1f, buttton_h.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.I))
            {buttton_i.transform.localScale = new Vector2(buttton_i.transform.localScale.x + 0.1f, buttton_i.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.I))
            {buttton_i.transform.localScale = new Vector2(buttton_i.transform.localScale.x - 0.1f, buttton_i.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.J))
            {buttton_j.transform.localScale = new Vector2(buttton_j.transform.localScale.x + 0.1f, buttton_j.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.J))
            {buttton_j.transform.localScale = new Vector2(buttton_j.transform.localScale.x - 0.1f, buttton_j.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.K))
            {buttton_k.transform.localScale = new Vector2(buttton_k.transform.localScale.x + 0.1f, buttton_k.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.K))
            {buttton_k.transform.localScale = new Vector2(buttton_k.transform.localScale.x - 0.1f, buttton_k.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.L))
            {buttton_l.transform.localScale = new Vector2(buttton_l.transform.localScale.x + 0.1f, buttton_l.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.L))
            {buttton_l.transform.localScale = new Vector2(buttton_l.transform.localScale.x - 0.1f, buttton_l.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.M))
            {buttton_m.transform.localScale = new Vector2(buttton_m.transform.localScale.x + 0.1f, buttton_m.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.M))
            {buttton_m.transform.localScale = new Vector2(buttton_m.transform.localScale.x - 0.1f, buttton_m.transform.localScale.y - 0.1f);}
            
            // A key can be pressed and released within one frame, and then both tests here fire in
            // sequence. The +0.1 and -0.1 cancel, so the button shows no change for that key.
            if(Input.GetKeyDown(KeyCode.N))
            {buttton_n.transform.localScale = new Vector2(buttton_n.transform.localScale.x + 0.1f, buttton_n.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.N))
            {buttton_n.transform.localScale = new Vector2(buttton_n.transform.localScale.x - 0.1f, buttton_n.transform.localScale.y - 0.1f);}
            
            if(Input.GetKeyDown(KeyCode.O))
            {buttton_o.transform.localScale = new Vector2(buttton_o.transform.localScale.x + 0.1f, buttton_o.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.O))
            {buttton_o.transform.localScale = new Vector2(buttton_o.transform.localScale.x - 0.1f, buttton_o.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.P))
            {buttton_p.transform.localScale = new Vector2(buttton_p.transform.localScale.x + 0.1f, buttton_p.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.P))
            {buttton_p.transform.localScale = new Vector2(buttton_p.transform.localScale.x - 0.1f, buttton_p.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Q))
            {buttton_q.transform.localScale = new Vector2(buttton_q.transform.localScale.x + 0.1f, buttton_q.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Q))
            {buttton_q.transform.localScale = new Vector2(buttton_q.transform.localScale.x - 0.1f, buttton_q.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.R))
            {buttton_r.transform.localScale = new Vector2(buttton_r.transform.localScale.x + 0.1f, buttton_r.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.R))
            {buttton_r.transform.localScale = new Vector2(buttton_r.transform.localScale.x - 0.1f, buttton_r.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.S))
            {buttton_s.transform.localScale = new Vector2(buttton_s.transform.localScale.x + 0.1f, buttton_s.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.S))
            {buttton_s.transform.localScale = new Vector2(buttton_s.transform.localScale.x - 0.1f, buttton_s.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.T))
            {buttton_t.transform.localScale = new Vector2(buttton_t.transform.localScale.x + 0.1f, buttton_t.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.T))
            {buttton_t.transform.localScale = new Vector2(buttton_t.transform.localScale.x - 0.1f, buttton_t.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.U))
            {buttton_u.transform.localScale = new Vector2(buttton_u.transform.localScale.x + 0.1f, buttton_u.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.U))
            {buttton_u.transform.localScale = new Vector2(buttton_u.transform.localScale.x - 0.1f, buttton_u.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.V))
            {buttton_v.transform.localScale = new Vector2(buttton_v.transform.localScale.x + 0.1f, buttton_v.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.V))
            {buttton_v.transform.localScale = new Vector2(buttton_v.transform.localScale.x - 0.1f, buttton_v.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.W))
            {buttton_w.transform.localScale = new Vector2(buttton_w.transform.localScale.x + 0.1f, buttton_w.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.W))
            {buttton_w.transform.localScale = new Vector2(buttton_w.transform.localScale.x - 0.1f, buttton_w.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.X))
            {buttton_x.transform.localScale = new Vector2(buttton_x.transform.localScale.x + 0.1f, buttton_x.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.X))
            {buttton_x.transform.localScale = new Vector2(buttton_x.transform.localScale.x - 0.1f, buttton_x.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Y))
            {buttton_y.transform.localScale = new Vector2(buttton_y.transform.localScale.x + 0.1f, buttton_y.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Y))
            {buttton_y.transform.localScale = new Vector2(buttton_y.transform.localScale.x - 0.1f, buttton_y.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Z))
            {buttton_z.transform.localScale = new Vector2(buttton_z.transform.localScale.x + 0.1f, buttton_z.transform.localScale.y + 0.1f);}
            // The order of these tests does not change the result, since each one reads and writes
            // only its own button's scale.
            if(Input.GetKeyUp(KeyCode.Z))
            {buttton_z.transform.localScale = new Vector2(buttton_z.transform.localScale.x - 0.1f, buttton_z.transform.localScale.y - 0.1f);}


            // Digits use the Alpha key codes, which are the number row above the letters. The
            // numeric keypad reports Keypad0 to Keypad9 instead, so it does not move these
            // buttons.
            if(Input.GetKeyDown(KeyCode.Alpha0))
            {buttton_0.transform.localScale = new Vector2(buttton_0.transform.localScale.x + 0.1f, buttton_0.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha0))
            {buttton_0.transform.localScale = new Vector2(buttton_0.transform.localScale.x - 0.1f, buttton_0.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Alpha1))
            {buttton_1.transform.localScale = new Vector2(buttton_1.transform.localScale.x + 0.1f, buttton_1.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha1))
            {buttton_1.transform.localScale = new Vector2(buttton_1.transform.localScale.x - 0.1f, buttton_1.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Alpha2))
            {buttton_2.transform.localScale = new Vector2(buttton_2.transform.localScale.x + 0.1f, buttton_2.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha2))
            {buttton_2.transform.localScale = new Vector2(buttton_2.transform.localScale.x - 0.1f, buttton_2.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Alpha3))
            {buttton_3.transform.localScale = new Vector2(buttton_3.transform.localScale.x + 0.1f, buttton_3.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha3))
            {buttton_3.transform.localScale = new Vector2(buttton_3.transform.localScale.x - 0.1f, buttton_3.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Alpha4))
            {buttton_4.transform.localScale = new Vector2(buttton_4.transform.localScale.x + 0.1f, buttton_4.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha4))
            {buttton_4.transform.localScale = new Vector2(buttton_4.transform.localScale.x - 0.1f, buttton_4.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Alpha5))
            {buttton_5.transform.localScale = new Vector2(buttton_5.transform.localScale.x + 0.1f, buttton_5.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha5))
            {buttton_5.transform.localScale = new Vector2(buttton_5.transform.localScale.x - 0.1f, buttton_5.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Alpha6))
            {buttton_6.transform.localScale = new Vector2(buttton_6.transform.localScale.x + 0.1f, buttton_6.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha6))
            {buttton_6.transform.localScale = new Vector2(buttton_6.transform.localScale.x - 0.1f, buttton_6.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Alpha7))
            {buttton_7.transform.localScale = new Vector2(buttton_7.transform.localScale.x + 0.1f, buttton_7.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha7))
            {buttton_7.transform.localScale = new Vector2(buttton_7.transform.localScale.x - 0.1f, buttton_7.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Alpha8))
            {buttton_8.transform.localScale = new Vector2(buttton_8.transform.localScale.x + 0.1f, buttton_8.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha8))
            {buttton_8.transform.localScale = new Vector2(buttton_8.transform.localScale.x - 0.1f, buttton_8.transform.localScale.y - 0.1f);}

            if(Input.GetKeyDown(KeyCode.Alpha9))
            {buttton_9.transform.localScale = new Vector2(buttton_9.transform.localScale.x + 0.1f, buttton_9.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Alpha9))
            {buttton_9.transform.localScale = new Vector2(buttton_9.transform.localScale.x - 0.1f, buttton_9.transform.localScale.y - 0.1f);}


            // Space and Backspace scale their buttons in the same way as the letters and digits.
            if(Input.GetKeyDown(KeyCode.Space))
            {buttton_space.transform.localScale = new Vector2(buttton_space.transform.localScale.x + 0.1f, buttton_space.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Space))
            {buttton_space.transform.localScale = new Vector2(buttton_space.transform.localScale.x - 0.1f, buttton_space.transform.localScale.y - 0.1f);}
            
            if(Input.GetKeyDown(KeyCode.Backspace))
            {buttton_backspace.transform.localScale = new Vector2(buttton_backspace.transform.localScale.x + 0.1f, buttton_backspace.transform.localScale.y + 0.1f);}
            if(Input.GetKeyUp(KeyCode.Backspace))
            {buttton_backspace.transform.localScale = new Vector2(buttton_backspace.transform.localScale.x - 0.1f, buttton_backspace.transform.localScale.y - 0.1f);}


        }
    }
}
