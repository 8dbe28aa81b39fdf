/*
 * Drives a first-person player: mouse look, CharacterController movement with gravity, walk,
 * sprint and crouch speeds, footstep sounds, zoom, taking out the cellphone and the escape menu.
 * Start also turns post-processing effects on or off by quality level. Update first consumes
 * one-shot static flags set elsewhere (camera reset, tutorial end, blur fades, cellphone removal).
 * Then, only while manager.player_can_move is true, it runs look, movement and input in that order
 * before applying the walk state. The static on/off_postbackground flags are shared with other
 * scripts and ease blur and vignette toward menu or play values until all three values arrive.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class player_movement : MonoBehaviour {
    public Camera field_camera;
    public Camera hand_camera;
    /// <summary>
    /// Pitch is written to this transform's local rotation while yaw turns the whole body;
    /// crouching also moves it down 0.5 units.
    /// </summary>
    [SerializeField] private Transform playerCamera = null;
    [SerializeField] private float mouseSensitivity = 3.5f;

    [SerializeField] private float walkSpeed = 6f;

    [SerializeField] private float gravity = -13f;

    /// <summary>
    /// Larger values make starting and stopping more gradual, because SmoothDamp takes about this
    /// long to reach the pressed direction.
    /// </summary>
    [SerializeField] [Range(0f, 0.5f)] private float moveSmoothTime = 0.3f;
    [SerializeField] [Range(0f, 0.5f)] private float mouseSmoothTime = 0.03f;

    [SerializeField] private bool lockCursor = true;
    public GameObject hand;
    public GameObject cellphone;
    [SerializeField] Transform cellphone_position = null;
    [SerializeField] Transform cellphone_underposition = null;
    /// <summary>
    /// Seconds of delay used both to schedule a footstep and to clear the step lock; Update sets it
    /// per walk state.
    /// </summary>
    private float stepping_rate = 0.15f;
    /// <summary>
    /// Expected to hold "walking", "sprinting" or "crouching", set in player_input and read in
    /// Update; any other value leaves speed unchanged.
    /// </summary>
    private string walk_state = "walking";
    float cameraPitch = 0f;
    float velocityY;
    /// <summary>
    /// These two guards make the one-time speed multiply and camera drop happen once per key press
    /// rather than every frame.
    /// </summary>
    bool already_crouching = false;
    bool already_sprinting = false;
    bool cinematic_mode = false;
    bool player_moving = false;
    /// <summary>
    /// True while a footstep is scheduled, so player_input schedules at most one at a time.
    /// </summary>
    bool stepping = false;
    /// <summary>
    /// Set by Space while holding the cellphone and consumed in Update, which puts the phone away.
    /// </summary>
    public static bool remove_cellphone = false;
    /// <summary>
    /// Set when the escape menu opens; Update then eases depth of field and vignette toward the
    /// blurred values each frame and clears it once all three arrive.
    /// </summary>
    public static bool on_postbackground = false;
    /// <summary>
    /// Set when the menu closes or a shop scene is enabled; it drives the fade back to the play
    /// values.
    /// </summary>
    public static bool off_postbackground = false;
    /// <summary>
    /// Smoothed movement input and the velocity SmoothDamp carries between frames; both must
    /// persist across frames for the smoothing to work.
    /// </summary>
    Vector2 currentDir = Vector2.zero;
    Vector2 currentDirVelocity = Vector2.zero;

    Vector2 currentMouseDelta = Vector2.zero;
    Vector2 currentMouseDeltaVelocity = Vector2.zero;

    CharacterController controller;

    public PostProcessVolume post_volume;
    private DepthOfField post_depthoffield;
    private Vignette post_vignette;


    void Start() {
        // The starting values set below match the targets esc_post_off eases back to, so play
        // begins without blur.
        post_volume.profile.TryGetSettings(out post_depthoffield);
        post_volume.profile.TryGetSettings(out post_vignette);
        
        post_depthoffield.focusDistance.value = 10f;
        post_depthoffield.focalLength.value = 1f;
        post_vignette.roundness.value = 0.577f;
        
        // UpdateMovement moves the player through this CharacterController every frame.
        controller = GetComponent<CharacterController>();
        if (lockCursor) {
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
        }
        // Quality 0 keeps only color grading; 1 adds chromatic aberration and vignette; 2 adds
        // motion blur and depth of field; 3, 4, 5 and any other value enable every effect.
        switch (manager.quality) {
            case 0:
                manager.post_chromaticaberration.active = false;
                manager.post_bloom.active = false;
                manager.post_motionblur.active = false;
                manager.post_vignette.active = false;
                manager.post_colorgrading.active = true;
                manager.post_grain.active = false;
                manager.post_depthoffield.active = false;
                break;
            case 1:
                manager.post_chromaticaberration.active = true;
                manager.post_bloom.active = false;
                manager.post_motionblur.active = false;
                manager.post_vignette.active = true;
                manager.post_colorgrading.active = true;
                manager.post_grain.active = false;
                manager.post_depthoffield.active = false;
                break;
            case 2:
                manager.post_chromaticaberration.active = true;
                manager.post_bloom.active = false;
                manager.post_motionblur.active = true;
                manager.post_vignette.active = true;
                manager.post_colorgrading.active = true;
                manager.post_grain.active = false;
                manager.post_depthoffield.active = true;
                break;
            case 3:
                manager.post_chromaticaberration.active = true;
                manager.post_bloom.active = true;
                manager.post_motionblur.active = true;
                manager.post_vignette.active = true;
                manager.post_colorgrading.active = true;
                manager.post_grain.active = true;
                manager.post_depthoffield.active = true;
                break;
            case 4:
                manager.post_chromaticaberration.active = true;
                manager.post_bloom.active = true;
                manager.post_motionblur.active = true;
                manager.post_vignette.active = true;
                manager.post_colorgrading.active = true;
                manager.post_grain.active = true;
                manager.post_depthoffield.active = true;
                break;
            case 5:
                manager.post_chromaticaberration.active = true;
                manager.post_bloom.active = true;
                manager.post_motionblur.active = true;
                manager.post_vignette.active = true;
                manager.post_colorgrading.active = true;
                manager.post_grain.active = true;
                manager.post_depthoffield.active = true;
                break;
            default:
                manager.post_chromaticaberration.active = true;
                manager.post_bloom.active = true;
                manager.post_motionblur.active = true;
                manager.post_vignette.active = true;
                manager.post_colorgrading.active = true;
                manager.post_grain.active = true;
                manager.post_depthoffield.active = true;
                break;

        }
    }

    /// <summary>
    /// Called through Invoke four seconds after the tutorial ends; it also clears the
    /// day-transition flag that blocks the escape key.
    /// </summary>
    void enable_player_movement() {
        manager.player_can_move = true;
        manager.in_day_transition = false;
    }

    void esc_post_on() {
        // Each frame moves the value a fraction 10 × deltaTime of the remaining gap, about 17% at
        // 60 fps, so a focus distance of 10 becomes about 8.5; t is clamped to 1, so at 10 fps or
        // slower the value jumps straight to its target.
        manager.post_depthoffield.focusDistance.value = Mathf.Lerp(post_depthoffield.focusDistance.value, 1f, 10f * Time.deltaTime);
        manager.post_depthoffield.focalLength.value = Mathf.Lerp(post_depthoffield.focalLength.value, 300f, 10f * Time.deltaTime);
        manager.post_vignette.roundness.value = Mathf.Lerp(post_vignette.roundness.value, 1f, 10f * Time.deltaTime);
    }

    void esc_post_off() {
        // Mirror of esc_post_on, easing back to the play values set in Start: focus distance 10,
        // focal length 1 and roundness 0.577.
        manager.post_depthoffield.focusDistance.value = Mathf.Lerp(post_depthoffield.focusDistance.value, 10f, 10f * Time.deltaTime);
        manager.post_depthoffield.focalLength.value = Mathf.Lerp(post_depthoffield.focalLength.value, 1f, 10f * Time.deltaTime);
        manager.post_vignette.roundness.value = Mathf.Lerp(post_vignette.roundness.value, 0.577f, 10f * Time.deltaTime);
    }

    void Update() {
        // The flag is cleared as it is read, so the pitch is levelled only once per request.
        if (manager.reset_player) {
            manager.reset_player = false;
            cameraPitch = 0f;
        }
        // Clearing the flag at once means the delayed enable is scheduled only once.
        if (tutorial_manager.ended_tutorial == true) {
            tutorial_manager.ended_tutorial = false;
            Invoke("enable_player_movement", 4f);
        }
        if (on_postbackground == true) {
            esc_post_on();
            // The fade ends only when all three values count as equal to their targets under
            // Mathf.Approximately.
            if (Mathf.Approximately(manager.post_depthoffield.focusDistance.value, 1f) && Mathf.Approximately(manager.post_depthoffield.focalLength.value, 300f) && Mathf.Approximately(manager.post_vignette.roundness.value, 1f)) {
                on_postbackground = false;
            }
        }
        if (off_postbackground == true) {
            esc_post_off();
            if (Mathf.Approximately(manager.post_depthoffield.focusDistance.value, 10f) && Mathf.Approximately(manager.post_depthoffield.focalLength.value, 1f) && Mathf.Approximately(manager.post_vignette.roundness.value, 0.577f)) {
                off_postbackground = false;
            }
        }

        // Escape toggles the menu but is ignored during a day transition.
        if (Input.GetKeyDown(KeyCode.Escape) && manager.in_day_transition == false) {
            FindObjectOfType<audio_manager>().play("deep_clap");
            if (manager.in_escape_menu == true) {
                manager.in_escape_menu = false;
                // During the tutorial cinematic, closing the menu leaves movement and the UI off.
                if (manager.tutorial_cinematic == false) {
                    manager.player_can_move = true;
                }
                manager.escape_menu.SetActive(false);
                lockCursor = true;
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                on_postbackground = false;
                off_postbackground = true;
                if (manager.tutorial_cinematic == false) {
                    manager.my_ui.SetActive(true);
                }
            }
            else {
                manager.in_escape_menu = true;
                manager.player_can_move = false;
                manager.escape_menu.SetActive(true);
                lockCursor = false;
                Cursor.lockState = CursorLockMode.None;
                Cursor.visible = true;
                on_postbackground = true;
                off_postbackground = false;
                manager.my_ui.SetActive(false);
            }

        }
        // The walk state is applied after player_input, so a key change takes effect in the same
        // frame.
        if (manager.player_can_move == true) {
            UpdateMouseLook();
            UpdateMovement();
            player_input();
            switch (walk_state) {
                default:
                    break;
                // Walking sets the speed every frame, which also undoes any sprint or crouch
                // multiply once the state returns here.
                case "walking":
                    stepping_rate = 0.15f;
                    if (cinematic_mode == false) {
                        walkSpeed = 6f;
                    }
                    else {
                        walkSpeed = 2f;
                    }
                    break;
                case "sprinting":
                    stepping_rate = 0.1f;
                    // The multiply happens once per Ctrl press: 6 becomes 9, or 2 becomes 3 in
                    // cinematic mode.
                    if (already_sprinting == false) {
                        already_sprinting = true;
                        walkSpeed *= 1.5f;
                    }
                    break;
                case "crouching":
                    stepping_rate = 0.3f;
                    // On the first crouch frame the camera drops 0.5 units and speed halves, for
                    // example from 6 to 3; player_input raises the camera again when Shift is
                    // released.
                    if (already_crouching == false) {
                        already_crouching = true;
                        playerCamera.transform.position = new Vector3(playerCamera.transform.position.x, playerCamera.transform.position.y - 0.5f, playerCamera.transform.position.z);
                        walkSpeed *= 0.5f;
                    }
                    break;
            }
        }
        // This runs after player_input, so a Space press that sets the flag puts the phone away in
        // the same frame by moving it to the under-position and freeing the held-item slot.
        if (remove_cellphone == true) {
            remove_cellphone = false;
            manager.minigame = false;
            manager.holded_item = "";
            cellphone.transform.position = cellphone_underposition.position;
        }
    }

    void UpdateMouseLook() {
        // Raw mouse deltas are smoothed over mouseSmoothTime before use.
        Vector2 targetMouseDelta = new Vector2(Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"));
        currentMouseDelta = Vector2.SmoothDamp(currentMouseDelta, targetMouseDelta, ref currentMouseDeltaVelocity, mouseSmoothTime);

        // Subtracting makes an upward mouse move tilt the view up; the clamp stops it turning past
        // straight up or straight down.
        cameraPitch -= currentMouseDelta.y * mouseSensitivity;
        cameraPitch = Mathf.Clamp(cameraPitch, -90f, 90f);

        playerCamera.localEulerAngles = Vector3.right * cameraPitch;
        // Yaw turns the body, so the transform.forward used by UpdateMovement follows the view.
        transform.Rotate(Vector3.up * currentMouseDelta.x * mouseSensitivity);
    }

    void UpdateMovement() {
        Vector2 targetDir = new Vector2(Input.GetAxisRaw("Horizontal"), Input.GetAxisRaw("Vertical"));
        // Normalizing keeps diagonal input at length 1 rather than about 1.41: (1,1) becomes about
        // (0.71,0.71).
        targetDir.Normalize();

        currentDir = Vector2.SmoothDamp(currentDir, targetDir, ref currentDirVelocity, moveSmoothTime);

        // On the ground the vertical speed resets, but one frame of gravity is still added below,
        // so Move keeps pressing into the floor; in the air velocityY changes by -13 per second.
        if (controller.isGrounded) {
            velocityY = 0f;
        }

        velocityY += gravity * Time.deltaTime;

        // Horizontal motion is relative to the way the body faces and is scaled by walkSpeed; Move
        // then scales the whole velocity by deltaTime.
        Vector3 velocity = (transform.forward * currentDir.y + transform.right * currentDir.x) * walkSpeed + Vector3.up * velocityY;

        controller.Move(velocity * Time.deltaTime);
    }

    /// <summary>
    /// Each call schedules restart_stepping after stepping_rate, which clears the lock so
    /// player_input can schedule the next step. A step therefore sounds about every two intervals:
    /// 0.3 s walking, 0.2 s sprinting, 0.6 s crouching.
    /// </summary>
    void stepping_sound() {
        if (player_moving == true) {
            Invoke("restart_stepping", stepping_rate);
            // The integer overload excludes the upper bound, so step is 1 or 2 with even odds.
            int step = Random.Range(1, 3);
            switch (step) {
                default:
                    FindObjectOfType<audio_manager>().play("step_left");
                    break;
                case 1:
                    FindObjectOfType<audio_manager>().play("step_left");
                    break;
                case 2:
                    FindObjectOfType<audio_manager>().play("step_right");
                    break;
            }
        }
    }

    void restart_stepping() {
        stepping = false;
    }

    void player_input() {
        // Any held movement key keeps footsteps going; cinematic mode schedules none.
        if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.UpArrow) || Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.DownArrow) || Input.GetKey(KeyCode.RightArrow)) {
            player_moving = true;
            if (stepping == false && cinematic_mode == false) {
                stepping = true;
                Invoke("stepping_sound", stepping_rate);
            }
        }

        // Releasing any movement key stops footsteps and clears the step lock.
        if (Input.GetKeyUp(KeyCode.W) || Input.GetKeyUp(KeyCode.A) || Input.GetKeyUp(KeyCode.S) || Input.GetKeyUp(KeyCode.D) || Input.GetKeyUp(KeyCode.UpArrow) || Input.GetKeyUp(KeyCode.LeftArrow) || Input.GetKeyUp(KeyCode.DownArrow) || Input.GetKeyUp(KeyCode.RightArrow)) {
            stepping = false;
            player_moving = false;
        }

        if (Input.GetKeyDown(KeyCode.LeftControl)) {
            walk_state = "sprinting";
        }

        // Clearing already_sprinting lets the next Ctrl press multiply again.
        if (Input.GetKeyUp(KeyCode.LeftControl)) {
            already_sprinting = false;
            walk_state = "walking";
        }

        if (Input.GetKeyDown(KeyCode.LeftShift)) {
            walk_state = "crouching";
        }

        // The camera is raised only if a crouch drop was applied, so its height is not raised
        // twice.
        if (Input.GetKeyUp(KeyCode.LeftShift) && already_crouching) {
            already_crouching = false;
            playerCamera.transform.position = new Vector3(playerCamera.transform.position.x, playerCamera.transform.position.y + 0.5f, playerCamera.transform.position.z);
            walk_state = "walking";
        }

        // Holding F halves the field of view on both cameras to zoom.
        if (Input.GetKeyDown(KeyCode.F)) {
            field_camera.fieldOfView = 30;
            hand_camera.fieldOfView = 30;
        }

        if (Input.GetKeyUp(KeyCode.F)) {
            field_camera.fieldOfView = 60;
            hand_camera.fieldOfView = 60;
        }

        // The hand turns 15 degrees while the left button is held and turns back on release; the
        // right button does the same to the cellphone below.
        if (Input.GetMouseButtonDown(0)) {
            hand.transform.Rotate(Vector3.up, 15);
        }

        if (Input.GetMouseButtonUp(0)) {
            hand.transform.Rotate(Vector3.down, 15);
        }

        if (Input.GetKeyDown(KeyCode.Space)) {
            // The phone comes out only when no minigame is running, nothing is held and no
            // conversation is active; it then becomes the held item and starts the minigame.
            if (manager.minigame == false && manager.holded_item == "" && manager.talking == false) {
                FindObjectOfType<audio_manager>().play("button_click");
                manager.minigame = true;
                manager.holded_item = "cellphone";
                cellphone.transform.position = cellphone_position.position;
            }
            else if (manager.holded_item == "cellphone") {
                FindObjectOfType<audio_manager>().play("button_click");
                remove_cellphone = true;
            }
        }


        if (Input.GetMouseButtonDown(1)) {
            cellphone.transform.Rotate(Vector3.up, 15);
        }

        if (Input.GetMouseButtonUp(1)) {
            cellphone.transform.Rotate(Vector3.down, 15);
        }

        if (Input.GetKeyDown(KeyCode.F1)) {

            // Cinematic mode hides the UI, slows looking and walking and stops footsteps; turning
            // it off restores the values the fields start with.
            if (cinematic_mode == false) {
                cinematic_mode = true;
                manager.my_ui.SetActive(false);
                mouseSensitivity = 1f;
                mouseSmoothTime = 0.5f;
                walkSpeed = 2f;
            }
            else {
                cinematic_mode = false;
                manager.my_ui.SetActive(true);
                mouseSensitivity = 3.5f;
                mouseSmoothTime = 0.03f;
                walkSpeed = 6f;
            }



        }
        //End of player input function
    }
}
