using UnityEngine;
using TMPro;

public partial class customer_dialog : MonoBehaviour
{
    /// <summary>
    /// Advances the current conversation by exactly one segment. It picks the line for
    /// segment_talking within general_event, sets speaker, text and timing, then moves
    /// segment_talking on. Fields a case does not assign keep whatever an earlier segment or event
    /// left in them.
    /// </summary>
    void talk()
    {
        // general_event picks the script: -2 is the opening tutorial, -1 the change tutorial, 0 to
        // 41 the numbered days and 42 the final talk. Any other value skips every case but still
        // reaches the increment at the end.
        switch (general_event)
        {
            // introduction tutorial

            case -2:

                switch (segment_talking)
                {

                    case 1:
                        // The click prompt is hidden on the first line only; later segments do not
                        // touch it.
                        manager.click_here.SetActive(false);
                        flesh_manager.current_gender = "female";
                        customer_name = "Stacy";
                        // Only the exact string "english" selects English. Any other value,
                        // including a different case or null, takes the Spanish branch, and every
                        // bilingual line in this file works the same way.
                        if (manager.languaje == "english")
                        {
                            // my_name is concatenated as is. A null name yields just "Hello ",
                            // since C# string concatenation treats null as empty.
                            text_dialog = "Hello " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Hola " + manager.my_name;
                        }
                        // Invoke finds the method by name only when it fires, so renaming
                        // customer_shakes or voice breaks these calls without a compile error. A
                        // delay of 0 still defers the call until after talk() returns; it does not
                        // run in line.
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        // One round at 0 gives 1f, following the same one-more-than-the-last-delay
                        // rule.
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        // When the speaker changes, current_gender and customer_name are set
                        // together. Segments that set neither keep whoever spoke last.
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        // Player lines call voice directly, once, with no shake, and always pair
                        // it with 0.5f.
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Stacy";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m Stacy, the manager of this SODSUD convenience store";
                        }
                        else
                        {
                            text_dialog = "Soy Stacy, la gerente de esta tienda de conveniencia SODSUD";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        // Sets no speaker, so it relies on case 3 having made Stacy current. A
                        // player line inserted before it would leave the player as speaker for
                        // cases 4 to 16.
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You got recruited by the SODSUD General Association to work as a store clerk here in this very own shop";
                        }
                        else
                        {
                            text_dialog = "Fuiste reclutado por la Asociación General de SODSUD para trabajar como empleado aquí en esta propia tienda";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        // Four rounds at 0, 1, 2 and 3 give talk_cooloff 4f. Throughout this file
                        // the value is one more than the last Invoke delay, so adding or removing
                        // a round means changing it to match.
                        talk_cooloff = 4f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We saw your life experience and we think you are the perfect candidate for this position";
                        }
                        else
                        {
                            text_dialog = "Vimos tu experiencia de vida y creemos que eres el candidato perfecto para este puesto";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "This your first job here in the underworld, right?";
                        }
                        else
                        {
                            text_dialog = "Este es tu primer trabajo aquí en el inframundo, ¿verdad?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "It is";
                        }
                        else
                        {
                            text_dialog = "Sí";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "female";
                        customer_name = "Stacy";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Think of this as a training week so we can see if you’re qualified for the job";
                        }
                        else
                        {
                            text_dialog = "Piensa de esto como una semana de capacitación para que podamos ver si estás calificado para este trabajo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Things around here work different from what you’ve experienced on the over world";
                        }
                        else
                        {
                            text_dialog = "Las cosas aquí funcionan de manera diferente a lo que has experimentado en el mundo anteriormente";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 10:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "This town is getting colder every day";
                        }
                        else
                        {
                            text_dialog = "Este pueblo se esta enfriando más cada día";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 11:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We hibernate so we can conserve energy and don’t end up...";
                        }
                        else
                        {
                            text_dialog = "Hibernamos para ahorrar energía y no terminar...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 12:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Well...";
                        }
                        else
                        {
                            text_dialog = "Pues...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 13:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Dead";
                        }
                        else
                        {
                            text_dialog = "Muertos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 14:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "This is the last week before we hibernate, so this days will be very busy";
                        }
                        else
                        {
                            text_dialog = "Esta es la última semana antes de que hibernemos, estos días estarán muy ocupados";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 15:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We use what you call \"animals\" as currency";
                        }
                        else
                        {
                            text_dialog = "Usamos lo que ustedes llaman \"animales\" como moneda";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 16:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Each with it’s own value";
                        }
                        else
                        {
                            text_dialog = "Cada uno con su propio valor";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 17:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        // Silent beat: the same text in both languages, with no voice or shake,
                        // but still 0.5f like other player lines.
                        text_dialog = "...";
                        talk_cooloff = 0.5f;
                        break;

                    case 18:
                        // Restores Stacy after the player's silent line in case 17; cases 19 to 21
                        // depend on it.
                        customer_name = "Stacy";
                        flesh_manager.current_gender = "female";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Okay then";
                        }
                        else
                        {
                            text_dialog = "Entonces";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 19:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Let me see you get a product so I can tell if you’re ready for the job";
                        }
                        else
                        {
                            text_dialog = "Déjame verte entregar un producto para saber si estás listo para el trabajo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 20:
                        // "Um..." is the same in both languages, so there is no language branch.
                        text_dialog = "Um...";
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 21:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Get me one Nitro chips, they're on your right";
                        }
                        else
                        {
                            text_dialog = "Tráeme unas Sabritas nitro, están a tu derecha";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    // Ends the opening tutorial. No talk_cooloff is set, and control passes to the
                    // product-click step through finished_talking and talking.
                    case 22:
                        // Both objects are activated only here; the change tutorial relies on
                        // instruction_set still being active.
                        manager.instruction_highlight.SetActive(true);
                        manager.instruction_set.SetActive(true);
                        if (manager.languaje == "english")
                        {
                            manager.instruction = "Click on the correct product";
                        }
                        else
                        {
                            manager.instruction = "De clic en el producto correcto";
                        }
                        // started_tutorial is set only in this case within this file.
                        manager.started_tutorial = true;
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            // change giving tutorial

            case -1:

                // Sets no speaker, so it runs with whatever -2 left, which is Stacy as female from
                // case 18.
                switch (segment_talking)
                {

                    case 1:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Place the change here on the counter";
                        }
                        else
                        {
                            text_dialog = "Coloque el cambio aquí en el mostrador";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You could either give me one spider or one butterfly";
                        }
                        else
                        {
                            text_dialog = "Puedes darme una araña o una mariposa";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 3:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Your shift, your choice";
                        }
                        else
                        {
                            text_dialog = "Tu turno de trabajo, tu elección";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        // start_change is raised before the instruction text and flags. The change
                        // step is started in the same segment that ends the talk.
                        change_manager.start_change = true;
                        if (manager.languaje == "english")
                        {
                            manager.instruction = "Click on one of the correct currency container";
                        }
                        else
                        {
                            manager.instruction = "Haga clic en uno de los contenedores de valores correctos";
                        }
                        manager.instruction_highlight.SetActive(true);
                        // Only the animation is played here. The panel was activated in case 22 of
                        // the -2 tutorial and must still be active for Animator.Play to take
                        // effect.
                        manager.instruction_set.GetComponent<Animator>().Play("instruction_slide_in");
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 0

            // Stacy says goodbye

            case 0:

                // Like -1, this sets no speaker and relies on Stacy still being current from the
                // tutorials.
                switch (segment_talking)
                {

                    case 1:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Now that I know you're ready";
                        }
                        else
                        {
                            text_dialog = "Ahora que esta todo listo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m going to go";
                        }
                        else
                        {
                            text_dialog = "Me voy a ir";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 3:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’ll send you a letter every day on the beginning of your shift";
                        }
                        else
                        {
                            text_dialog = "Te enviaré una carta todos los días al comienzo de tu turno de trabajo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Good luck";
                        }
                        else
                        {
                            text_dialog = "Buena suerte";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 5:
                        // day_ends is called while finished_talking and talking still hold their
                        // values from before this case.
                        day_ends();
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 1

            // Introduction to stephen

            case 1:

                // Day 1 ends with mail in three steps: a letter page, a newspaper page, then the
                // paper leaving.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey there!";
                        }
                        else
                        {
                            text_dialog = "Hola!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m Stephen, your local delivery man";
                        }
                        else
                        {
                            text_dialog = "Soy Stephen, tu repartidor local";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’ll be here every day before we hibernate";
                        }
                        else
                        {
                            text_dialog = "Estaré aquí todos los días antes de que hibernemos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 5:
                        // Silent beat. customer_name is not changed, so it still reads Stephen.
                        flesh_manager.current_gender = "";
                        text_dialog = "...";
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        // Sets current_gender back but not the name, relying on Stephen from case
                        // 3 still being in customer_name.
                        flesh_manager.current_gender = "male";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Can you believe we still use newspaper here on the underworld?";
                        }
                        else
                        {
                            text_dialog = "¿Puedes creer que todavía usamos periódicos aquí en el inframundo?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 7:
                        // finished_talking is raised as soon as the letter step begins. talking
                        // stays true until the closing case sends the paper away, so the news
                        // pages still run as segments of this talk.
                        manager.finished_talking = true;
                        // Letter page. Sprite and message are set first, letter_texts is shown,
                        // and paper_in is delayed by 0.5f. talk_cooloff 1.5f equals that 0.5f
                        // delay plus one.
                        paper.GetComponent<SpriteRenderer>().sprite = letter;
                        if (manager.languaje == "english")
                        {
                            text_letter_mensaje = "This is your first day working as a store Clerk here in the SODSUD convenience store.\n\nLater today someone by the name of Mitch will visit and give you a proper introduction to the underworld.";
                        }
                        else
                        {
                            text_letter_mensaje = "Este es su primer día trabajando como empleado aquí en la tienda de conveniencia SODSUD.\n\nMás tarde alguien llamado Mitch te visitará y te dará una introducción adecuada al inframundo.";
                        }
                        letter_texts.SetActive(true);
                        Invoke("paper_in", 0.5f);
                        talk_cooloff = 1.5f;
                        break;

                    case 8:
                        // The letter text is hidden before the news text is shown, so the two
                        // never sit on the paper together.
                        letter_texts.SetActive(false);
                        if (manager.languaje == "english")
                        {
                            text_news_1 = "Underworld colder than ever";
                        }
                        else
                        {
                            text_news_1 = "Inframundo más frío que nunca";
                        }
                        // The news fields keep their value from one day to the next. An unused
                        // headline slot has to be blanked explicitly, or the previous paper's
                        // middle headline would reappear.
                        text_news_2 = "";
                        if (manager.languaje == "english")
                        {
                            text_news_3 = "The council is meeting once more";
                        }
                        else
                        {
                            text_news_3 = "El consejo se reúne una vez más";
                        }
                        // FindObjectOfType searches the scene on every call. It returns null when
                        // no audio_manager exists, and play would then throw.
                        FindObjectOfType<audio_manager>().play("paper_next");
                        news_texts.SetActive(true);
                        paper.GetComponent<SpriteRenderer>().sprite = news_1;
                        // 0f lets the next segment follow the page turn with no wait.
                        talk_cooloff = 0f;
                        break;

                    case 9:
                        // The close animation starts now and the paper_out method runs one second
                        // later. The Animator state and the method share the name "paper_out".
                        Invoke("paper_out", 1f);
                        paper.GetComponent<Animator>().Play("paper_out");
                        // Only talking is cleared here, because finished_talking was already set
                        // when the letter step began in case 7.
                        manager.talking = false;
                        break;
                }

                break;

            /// day 2

            // Introduction to mitch

            case 2:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Mitch";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello, what can I get you?";
                        }
                        else
                        {
                            text_dialog = "Hola, ¿Qué puedo traerle?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Mitch";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "First of all, I want to give you a proper welcome to the underworld";
                        }
                        else
                        {
                            text_dialog = "Primero que nada, quiero darte una bienvenida adecuada al inframundo.";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I am a representative of many representatives who represent one of the members of the Council of Cycles who represents one department of death";
                        }
                        else
                        {
                            text_dialog = "Soy un representante de muchos representantes que representan a uno de los miembros del Consejo de Ciclos que representa un departamento de la muerte.";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        Invoke("customer_shakes", 5);
                        Invoke("voice", 5);
                        Invoke("customer_shakes", 6);
                        Invoke("voice", 6);
                        // Seven rounds at 0 to 6 give 7f, the longest wait in this file.
                        talk_cooloff = 7f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "The Council of Cycles is an organization that controls the underworld and those who reside here";
                        }
                        else
                        {
                            text_dialog = "El Consejo de Ciclos es una organización que controla el inframundo y los que residen aquí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "By drowning you are now a resident of the department of accidental death";
                        }
                        else
                        {
                            text_dialog = "Al ahogarte ahora eres residente del departamento de muerte accidental";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You are now living under the stage of death called \"Pallor Mortis\"";
                        }
                        else
                        {
                            text_dialog = "Ahora estás viviendo bajo la etapa de muerte llamada \"Pallor Mortis\"";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You will notice some paleness on your skin";
                        }
                        else
                        {
                            text_dialog = "Estarás notando algo de palidez en tu piel";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You will soon get used to this place and it’s nature";
                        }
                        else
                        {
                            text_dialog = "Pronto te acostumbrarás a este lugar y su naturaleza";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    // Silent beat for the player. customer_name becomes my_name, but no voice is
                    // played.
                    case 10:
                        flesh_manager.current_gender = "";
                        customer_name = manager.my_name;
                        text_dialog = "...";
                        talk_cooloff = 0.5f;
                        break;

                    case 11:
                        flesh_manager.current_gender = "male";
                        // Both fields are set again because case 10 changed them.
                        customer_name = "Mitch";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’ll have one Presentable Cow full set";
                        }
                        else
                        {
                            text_dialog = "Tendré un juego completo de Presentable Cow";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 12:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Coming right over";
                        }
                        else
                        {
                            text_dialog = "Vienen de inmediato";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 13:
                        // Ends Mitch's talk. No talk_cooloff is set, so the 0.5f from case 12 is
                        // left as is.
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 3

            // Introduction to jake and emily

            case 3:

                // Two customers. turn_to_speak is 1 for Jake and 2 for Emily and is set on the
                // line where the speaker changes. Player lines leave it untouched.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "It’s so good to see you again friend";
                        }
                        else
                        {
                            text_dialog = "Es tan bueno verte de nuevo";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "How have you been " + manager.my_name + "?";
                        }
                        else
                        {
                            text_dialog = "¿Como has estado " + manager.my_name + "?";
                        }
                        turn_to_speak = 2;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Well...";
                        }
                        else
                        {
                            text_dialog = "Pues...";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Pretty good";
                        }
                        else
                        {
                            text_dialog = "Bastante bien";
                        }
                        // Continues the player's turn from case 3 without setting the speaker
                        // again.
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "So...";
                        }
                        else
                        {
                            text_dialog = "Entonces...";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    // Relies on case 5 for Jake as male with turn_to_speak 1.
                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "How did you die?";
                        }
                        else
                        {
                            text_dialog = "¿Cómo moriste?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I drowned";
                        }
                        else
                        {
                            text_dialog = "Me ahogué";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Then I got recruited by this store's manager and now I’m in training to get this job";
                        }
                        else
                        {
                            text_dialog = "Luego fui contratado por la gerente de esta tienda y ahora estoy en capacitación para conseguir este trabajo";
                        }
                        // Second player line in a row; the speaker values come from case 7.
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Good for you " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Bien por ti " + manager.my_name;
                        }
                        turn_to_speak = 2;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 10:
                        // Emily and turn_to_speak 2 carry over from case 9.
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You actually got a similar job from the one you had on the over world";
                        }
                        else
                        {
                            text_dialog = "Obtuviste un trabajo similar al que tenías en el mundo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 11:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I can’t say the same";
                        }
                        else
                        {
                            text_dialog = "No puedo decir lo mismo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 12:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Haven’t found a job as a television actress";
                        }
                        else
                        {
                            text_dialog = "No he encontrado trabajo como actriz de televisión";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 13:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Well, what will it be?";
                        }
                        else
                        {
                            text_dialog = "Entonces, ¿Qué puedo traerles?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 14:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Get us one Trail mix";
                        }
                        else
                        {
                            text_dialog = "Danos un Trail mix";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 15:
                        // turn_to_speak is still 1 from case 14.
                        if (manager.languaje == "english")
                        {
                            text_dialog = "And uh...";
                        }
                        else
                        {
                            text_dialog = "Tambien un...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 16:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Nora’s 2nd cereal box";
                        }
                        else
                        {
                            text_dialog = "Cereal Nora’s 2nd";
                        }
                        turn_to_speak = 2;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 17:
                        // Ends the day 3 talk with no talk_cooloff of its own.
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 4

            // Introduction to chloe

            case 4:

                // Chloe's introduction runs as a single customer and never sets turn_to_speak.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "Chloe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Hola " + manager.my_name;
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Chloe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "My name is Chloe, I’m a news reporter";
                        }
                        else
                        {
                            text_dialog = "Mi nombre es Chloe, soy reportera de noticias";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Well...";
                        }
                        else
                        {
                            text_dialog = "Bueno...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I was";
                        }
                        else
                        {
                            text_dialog = "Lo era";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I wrote a paper on you the day you drowned";
                        }
                        else
                        {
                            text_dialog = "Escribí un artículo sobre ti el día que te ahogaste";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "female";
                        customer_name = "Chloe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Not long after that I found my way here";
                        }
                        else
                        {
                            text_dialog = "No mucho después de eso encontré mi camino hacia aquí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "female";
                        customer_name = "Chloe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Anyways...";
                        }
                        else
                        {
                            text_dialog = "...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Someone told me to try some products";
                        }
                        else
                        {
                            text_dialog = "Alguien me dijo que probara algunos productos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 10:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "So I came over here";
                        }
                        else
                        {
                            text_dialog = "Así que vine aquí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 11:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What will it be?";
                        }
                        else
                        {
                            text_dialog = "¿Qué será?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 12:
                        flesh_manager.current_gender = "female";
                        customer_name = "Chloe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "One Ribbon flavored soda and...";
                        }
                        else
                        {
                            text_dialog = "Una soda sabor listón";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 13:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Oat and Ato’s berries";
                        }
                        else
                        {
                            text_dialog = "Y unas bayas de Oat y Ato";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 14:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 5

            // Introduction to connor

            case 5:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m Connor, the leader of the Enemies of Fuchsia";
                        }
                        else
                        {
                            text_dialog = "Soy Connor, el líder de los enemigos de fucsia";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 3:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Do you know who we are?";
                        }
                        else
                        {
                            text_dialog = "¿Sabes quiénes somos?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        // "No" is the same word in both languages, so there is no branch.
                        text_dialog = "No";
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "male";
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We are the ones in charge around these parts";
                        }
                        else
                        {
                            text_dialog = "Somos los encargados de estas partes";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Tomorrow you'll see my whole group";
                        }
                        else
                        {
                            text_dialog = "Mañana verás a todo mi grupo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Okay";
                        }
                        else
                        {
                            text_dialog = "Okey";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "In the meantime...";
                        }
                        else
                        {
                            text_dialog = "Mientras tanto...";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What will it be?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 10:
                        flesh_manager.current_gender = "male";
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Root beer";
                        }
                        else
                        {
                            text_dialog = "Cerveza de raíz";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 11:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 6

            // Introduction to waldo

            case 6:

                // Waldo's talk sets up the tarantula that the day 7 mail delivers.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey dude";
                        }
                        else
                        {
                            text_dialog = "Oye compa";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "My name is Waldo, I’m the local pet dealer";
                        }
                        else
                        {
                            text_dialog = "Mi nombre es Waldo, soy el distribuidor de mascotas local";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Local pet dealer?";
                        }
                        else
                        {
                            text_dialog = "¿distribuidor de mascotas?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I give out pets to store clerks and households";
                        }
                        else
                        {
                            text_dialog = "Doy mascotas a los empleados de tiendas y a los hogares";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What kind of pets do you give out?";
                        }
                        else
                        {
                            text_dialog = "¿Qué tipo de mascotas?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Exotic ones";
                        }
                        else
                        {
                            text_dialog = "Mascotas exóticas";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Tell you what...";
                        }
                        else
                        {
                            text_dialog = "Te diré qué...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Tomorrow I’ll send you a pet tarantula";
                        }
                        else
                        {
                            text_dialog = "Mañana te enviaré una mascota tarántula";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 10:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Just promise me you won’t use it as currency";
                        }
                        else
                        {
                            text_dialog = "Solo prométeme que no la usarás como valor monetario";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 11:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Sure";
                        }
                        else
                        {
                            text_dialog = "Claro";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 12:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What can I get you?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 13:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’ll have one of those Bizcoy burger and a Hell charge energy drink";
                        }
                        else
                        {
                            text_dialog = "Tomaré una de esas hamburguesas Bizcoy y una bebida energética Hell charge";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 14:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 7

            // Introduction to mail

            case 7:

                // Day 7 mail has one more page than the other mail days: letter, newspaper, then a
                // tarantula page before the paper leaves.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey there!";
                        }
                        else
                        {
                            text_dialog = "Hola!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Well...";
                        }
                        else
                        {
                            text_dialog = "Pues...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Here’s you mail";
                        }
                        else
                        {
                            text_dialog = "Aquí tienes tu correo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "One of these packages feel weird if you squeeze it";
                        }
                        else
                        {
                            text_dialog = "Uno de estos paquetes se siente raro si lo aprietas";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 6:
                        manager.finished_talking = true;
                        paper.GetComponent<SpriteRenderer>().sprite = letter;
                        if (manager.languaje == "english")
                        {
                            text_letter_mensaje = "Hope you’re doing well, you’ll soon get adjusted to the underworld like the rest of us once did.\n\nI heard about robberies around the area. I don’t want you to worry about that, hopefully they’ll catch him before he goes to your shop.";
                        }
                        else
                        {
                            text_letter_mensaje = "Espero que estés bien, pronto te adaptarás al inframundo como lo hicimos el resto de nosotros.\n\nMe enteré de los robos en la zona. No quiero que te preocupes por eso, espero que lo atrapen antes de que vaya a tu tienda.";
                        }
                        letter_texts.SetActive(true);
                        Invoke("paper_in", 0.5f);
                        talk_cooloff = 1.5f;
                        break;

                    case 7:
                        letter_texts.SetActive(false);
                        if (manager.languaje == "english")
                        {
                            text_news_1 = "Have you seen my head?";
                        }
                        else
                        {
                            text_news_1 = "¿Has visto mi cabeza?";
                        }
                        // All three headline slots are filled on this day, so none is blanked.
                        if (manager.languaje == "english")
                        {
                            text_news_2 = "Robberies all over town";
                        }
                        else
                        {
                            text_news_2 = "Robos por toda la ciudad";
                        }
                        if (manager.languaje == "english")
                        {
                            text_news_3 = "The great mortis approaching";
                        }
                        else
                        {
                            text_news_3 = "El gran mortis se acerca";
                        }
                        FindObjectOfType<audio_manager>().play("paper_next");
                        news_texts.SetActive(true);
                        paper.GetComponent<SpriteRenderer>().sprite = news_2;
                        talk_cooloff = 0f;
                        break;

                    // Third page. The news text is hidden and the sprite switches to the
                    // tarantula, with the same page-turn sound.
                    case 8:
                        FindObjectOfType<audio_manager>().play("paper_next");
                        news_texts.SetActive(false);
                        paper.GetComponent<SpriteRenderer>().sprite = tarantula;
                        talk_cooloff = 0f;
                        break;

                    case 9:
                        Invoke("paper_out", 1f);
                        // The tarantula object is switched on in the step that sends the paper
                        // away, after its page has been shown.
                        manager.tarantula.SetActive(true);
                        paper.GetComponent<Animator>().Play("paper_out");
                        manager.talking = false;
                        break;
                }

                break;

            /// day 8

            // Introduction to emily

            case 8:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Hola " + manager.my_name;
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello Emily";
                        }
                        else
                        {
                            text_dialog = "Hola Emily";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Second day of the week and I’m hearing of robberies near here";
                        }
                        else
                        {
                            text_dialog = "Segundo día de la semana y escucho de robos cerca de aquí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "A shop down the block got robbed this morning";
                        }
                        else
                        {
                            text_dialog = "Una tienda al final de la cuadra fue robada esta mañana";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hopefully the robber doesn’t get here";
                        }
                        else
                        {
                            text_dialog = "Esperemos que el ladrón no llegue aquí";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What can I get you?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        text_dialog = "Um...";
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "A Deluxe soda, one of those Coral saltine crackers and a Liquid tortilla";
                        }
                        else
                        {
                            text_dialog = "Una soda Deluxe, unas de esas galletas saladas de coral y unas tortillas liquidas";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Coming right over";
                        }
                        else
                        {
                            text_dialog = "Vienen de inmediato";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 10:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 9

            // Introduction to connor and enemies of fuchsia group

            case 9:

                // Five customers. Connor is turn_to_speak 1, and Emma, Melvin, Sophie and Enzo are
                // 2 to 5, in the order they speak in cases 8 to 11.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We are...";
                        }
                        else
                        {
                            text_dialog = "Nosotros somos...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "The Enemies of Fuchsia";
                        }
                        else
                        {
                            text_dialog = "Los Enemigos del fucsia";
                        }
                        // The whole group answers at once. customer_shakes is called directly, so
                        // each call runs while turn_to_speak holds 1, 2, 3, 4 and 5 in turn. The
                        // voice calls after the first are Invoked at 0.1, 0.3, 0.5 and 0.7. They
                        // run after this case has already set turn_to_speak back to 1.
                        customer_shakes();
                        voice();
                        turn_to_speak = 2;
                        customer_shakes();
                        Invoke("voice", 0.1f);
                        turn_to_speak = 3;
                        customer_shakes();
                        Invoke("voice", 0.3f);
                        turn_to_speak = 4;
                        customer_shakes();
                        Invoke("voice", 0.5f);
                        turn_to_speak = 5;
                        customer_shakes();
                        Invoke("voice", 0.7f);
                        // Resets to Connor so cases 5 to 7 continue with him without setting it
                        // again.
                        turn_to_speak = 1;
                        // 1f is longer than the last voice delay of 0.7.
                        talk_cooloff = 1f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "The travelers who have the adventure to find and explore the greatest companions and challenges";
                        }
                        else
                        {
                            text_dialog = "Los viajeros que tienen la aventura de encontrar y explorar los mejores compañeros y desafíos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "In the over world we were...";
                        }
                        else
                        {
                            text_dialog = "En el mundo éramos...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "A homicide detective";
                        }
                        else
                        {
                            text_dialog = "Un detective de homicidios";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emma";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Soldier";
                        }
                        else
                        {
                            text_dialog = "Soldado";
                        }
                        // From here each member sets its own turn_to_speak when it first speaks.
                        turn_to_speak = 2;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "male";
                        customer_name = "Melvin";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Scientist";
                        }
                        else
                        {
                            text_dialog = "Científico";
                        }
                        turn_to_speak = 3;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 10:
                        flesh_manager.current_gender = "female";
                        customer_name = "Sophie";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Taxi driver";
                        }
                        else
                        {
                            text_dialog = "Taxista";
                        }
                        turn_to_speak = 4;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 11:
                        flesh_manager.current_gender = "male";
                        customer_name = "Enzo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Mechanic";
                        }
                        else
                        {
                            text_dialog = "Mecánico";
                        }
                        turn_to_speak = 5;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 12:
                        // Changes the name only. current_gender is still "male" from Enzo in case
                        // 11, and turn_to_speak goes back to 1.
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Now we travel thru various different departments of death";
                        }
                        else
                        {
                            text_dialog = "Ahora viajamos por varios departamentos de la muerte";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 13:
                        // Silent beat for the player before Connor's order.
                        flesh_manager.current_gender = "";
                        customer_name = manager.my_name;
                        text_dialog = "...";
                        talk_cooloff = 0.5f;
                        break;

                    case 14:
                        flesh_manager.current_gender = "male";
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Our main challenge right now is to find food suitable for our travels thru the cold winds";
                        }
                        else
                        {
                            text_dialog = "Nuestro desafío principal en este momento es encontrar alimento adecuado para nuestros viajes a través de los vientos fríos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 15:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Give us one Bizcoy burger, Hell charge energy drink, Nitro chips and uh...";
                        }
                        else
                        {
                            text_dialog = "Danos una hamburguesa Bizcoy, una bebida energética Hell charge, sabritas Nitro y uh...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 16:
                        text_dialog = "Um...";
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 17:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Eye deal cereal";
                        }
                        else
                        {
                            text_dialog = "Cereal Eye deal";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 18:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 10

            // Introduction to paco

            case 10:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Paco";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hi";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello, what can I get you?";
                        }
                        else
                        {
                            text_dialog = "Hola, ¿Qué puedo traerle?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Paco";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I need something to clean my dishes";
                        }
                        else
                        {
                            text_dialog = "Necesito algo para limpiar mis platos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We have Bloody dish soap, is that okay?";
                        }
                        else
                        {
                            text_dialog = "Tenemos jabón Bloody dish, ¿ese está bien?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "male";
                        customer_name = "Paco";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "That sounds good";
                        }
                        else
                        {
                            text_dialog = "Suena bien";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I also need something for hibernation";
                        }
                        else
                        {
                            text_dialog = "También necesito algo para la hibernación";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "So I guess I could get a Chef fungus burger";
                        }
                        else
                        {
                            text_dialog = "Así que supongo que podría conseguir una hamburguesa del chef hongos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "That will be all";
                        }
                        else
                        {
                            text_dialog = "Eso sería todo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        // An exception to the usual pairing: one voice round, but only 0.5f.
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 11

            // Introduction to jazmin

            case 11:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "jazmin";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hi";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello, what can i get you?";
                        }
                        else
                        {
                            text_dialog = "Hola, ¿Qué puedo traerle?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Jazmin";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Do you sell blankets?";
                        }
                        else
                        {
                            text_dialog = "¿Vendes cobijas?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "The underworld is getting colder";
                        }
                        else
                        {
                            text_dialog = "El inframundo se esta enfriando";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We don’t sell those";
                        }
                        else
                        {
                            text_dialog = "No vendemos cobijas";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "female";
                        customer_name = "Jazmin";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Well...";
                        }
                        else
                        {
                            text_dialog = "Bueno...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Give me one Maze by Silo, at least I can stay entertained during hibernation";
                        }
                        else
                        {
                            text_dialog = "Dame un laberinto por Silo, al menos puedo entretenerme durante la hibernación";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Also an Old milk and some Frozen graveyard candy";
                        }
                        else
                        {
                            text_dialog = "También una leche vieja y algunos dulces de cementerio congelados";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 9:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 12

            // Introduction to robber

            case 12:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Rodney";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Stand where you are";
                        }
                        else
                        {
                            text_dialog = "Quédate donde estás";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "THIS IS A ROBBERY!";
                        }
                        else
                        {
                            text_dialog = "ESTO ES UN ASALTO!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 3:
                        // Silent beat for the player after the robbery announcement.
                        flesh_manager.current_gender = "";
                        customer_name = manager.my_name;
                        text_dialog = "...";
                        talk_cooloff = 0.5f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "male";
                        customer_name = "Rodney";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Grab me some Rectangos cereal, a Portable dolphin, Happy bread, Just cheese and uh";
                        }
                        else
                        {
                            text_dialog = "Tráeme unos cereales Rectangos, un delfín portátil, pan feliz, solo queso y uh...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Brick bricki cookies";
                        }
                        else
                        {
                            text_dialog = "Galletas Brick bricki";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Slowly";
                        }
                        else
                        {
                            text_dialog = "Lentamente";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 7:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 13

            // Introduction to robbery news

            case 13:

                // Day 13 mail follows the same letter, news and close pattern as day 1.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey there!";
                        }
                        else
                        {
                            text_dialog = "Hola!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I heard about the robberies around here";
                        }
                        else
                        {
                            text_dialog = "Escuché sobre los robos por aquí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Did you heard about that?";
                        }
                        else
                        {
                            text_dialog = "¿Escuchaste sobre eso?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I got robbed yesterday";
                        }
                        else
                        {
                            text_dialog = "Me robaron ayer";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Sad to hear it";
                        }
                        else
                        {
                            text_dialog = "Triste escucharlo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 7:
                        manager.finished_talking = true;
                        // Letter page, set up the same way as day 1's.
                        paper.GetComponent<SpriteRenderer>().sprite = letter;
                        if (manager.languaje == "english")
                        {
                            text_letter_mensaje = "I heard about the robbery, I’m sorry for that. I’ll later be spending more on security, maybe a few cameras around the place.\n\nYou got fully re-stocked this morning, so you won’t run into problems the rest of the week.";
                        }
                        else
                        {
                            text_letter_mensaje = "Escuché sobre el robo, lo siento. Más tarde gastaré más en seguridad, tal vez algunas cámaras alrededor del lugar.\n\nEsta mañana se reabasteció por completo la tienda, por lo que no tendrás problemas el resto de la semana.";
                        }
                        letter_texts.SetActive(true);
                        Invoke("paper_in", 0.5f);
                        talk_cooloff = 1.5f;
                        break;

                    case 8:
                        letter_texts.SetActive(false);
                        if (manager.languaje == "english")
                        {
                            text_news_1 = "Store robber on the loose";
                        }
                        else
                        {
                            text_news_1 = "Ladrón de tiendas suelto";
                        }
                        // The middle headline is blanked so the day 7 robbery headline does not
                        // carry over.
                        text_news_2 = "";
                        if (manager.languaje == "english")
                        {
                            text_news_3 = "Local cinema 1 year anniversary";
                        }
                        else
                        {
                            text_news_3 = "Cine local aniversario de 1 año";
                        }
                        FindObjectOfType<audio_manager>().play("paper_next");
                        news_texts.SetActive(true);
                        paper.GetComponent<SpriteRenderer>().sprite = news_3;
                        talk_cooloff = 0f;
                        break;

                    case 9:
                        Invoke("paper_out", 1f);
                        paper.GetComponent<Animator>().Play("paper_out");
                        manager.talking = false;
                        break;
                }

                break;

            /// day 14

            // Introduction to childs

            case 14:

                // Day 14 opens straight on the order, with no greeting and no player reply.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Cody";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Give me a Bizcoy burger and Recycled baked beans";
                        }
                        else
                        {
                            text_dialog = "Dame una hamburguesa Bizcoy y frijoles horneados reciclados";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 2:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Quick!";
                        }
                        else
                        {
                            text_dialog = "Rapido!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 3:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Don’t tell anyone I was here";
                        }
                        else
                        {
                            text_dialog = "No le digas a nadie que estuve aquí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 15

            // Introduction to poppy

            case 15:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "Poppy";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello, what can I get you?";
                        }
                        else
                        {
                            text_dialog = "Hola, ¿Qué puedo traerle?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Poppy";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Get me little heart disease chips and Just cheese";
                        }
                        else
                        {
                            text_dialog = "Consígueme unas sabritas little heart disease y solo queso";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "And for my husband";
                        }
                        else
                        {
                            text_dialog = "Y para mi esposo...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Broken glass jello";
                        }
                        else
                        {
                            text_dialog = "Gelatina Broken glass";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 6:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 16

            // Introduction to tony

            case 16:

                // Tony's talk places the fugitive photo between his request and the player's
                // reply.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Tony";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m a bounty hunter";
                        }
                        else
                        {
                            text_dialog = "Soy un cazarrecompensas";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m looking for someone";
                        }
                        else
                        {
                            text_dialog = "Estoy buscando a alguien";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 3:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Here’s a picture of the fugitive";
                        }
                        else
                        {
                            text_dialog = "Aquí hay una foto del fugitivo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        // The fugitive photo uses the same paper object as the mail. paper_in is
                        // called at once rather than after 0.5f, and neither letter_texts nor
                        // news_texts is shown.
                        paper.GetComponent<SpriteRenderer>().sprite = photo;
                        paper_in();
                        talk_cooloff = 1f;
                        break;

                    case 5:
                        // No talk_cooloff is set, so the 1f from case 4 still applies. talking
                        // stays true because the dialogue goes on in case 6.
                        Invoke("paper_out", 1f);
                        paper.GetComponent<Animator>().Play("paper_out");
                        break;

                    case 6:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You just missed him";
                        }
                        else
                        {
                            text_dialog = "Acaba de irse";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "He was here not so long ago";
                        }
                        else
                        {
                            text_dialog = "El estuvo aqui no hace mucho";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "male";
                        customer_name = "Tony";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Alright";
                        }
                        else
                        {
                            text_dialog = "Está bien";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Give me Trail mix and one Eye deal cereal";
                        }
                        else
                        {
                            text_dialog = "Dame Trail Mix y cereal Eye deal";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 10:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 17

            // Introduction to jake cinema

            case 17:

                switch (segment_talking)
                {

                    // Day 17 opens with the player speaking first, so current_gender and the name
                    // start on the player.
                    case 1:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello Jake";
                        }
                        else
                        {
                            text_dialog = "Hola Jake";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hi " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Hola " + manager.my_name;
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 3:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I don’t know if Emily already told you, but I have my own cinema here in the underworld";
                        }
                        else
                        {
                            text_dialog = "No sé si Emily ya te dijo, pero tengo mi propio cine aquí en el inframundo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Just like the one I worked in on the over world";
                        }
                        else
                        {
                            text_dialog = "Igual que en el que trabajé en el mundo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Nice";
                        }
                        else
                        {
                            text_dialog = "Genial";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m on my way there right now, maybe after your shift you can swing by";
                        }
                        else
                        {
                            text_dialog = "Estoy en camino hacia ahí ahora mismo, tal vez después de tu turno puedas pasar por ahí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Yeah, that would be great";
                        }
                        else
                        {
                            text_dialog = "Sí, eso estaría bien";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Can you get me some Devil’s grandma cookies, Three kids raisins and a Fruit cake dudes?";
                        }
                        else
                        {
                            text_dialog = "¿Me puedes traer algunas galletas de la abuela del diablo, pasas de tres niños y unos amigos pastel de frutas?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 9:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 18

            // Introduction to mitch about robber

            case 18:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Mitch";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Mitch";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We are looking for someone who's steeling small stores in this area";
                        }
                        else
                        {
                            text_dialog = "Estamos buscamos a alguien que está robando pequeñas tiendas en esta área";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Did the robber come here?";
                        }
                        else
                        {
                            text_dialog = "¿Vino el ladrón aquí?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "He was here yesterday, he stole a bunch of products";
                        }
                        else
                        {
                            text_dialog = "Estuvo aquí ayer, robó un montón de productos";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "male";
                        customer_name = "Mitch";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Thank you for the information";
                        }
                        else
                        {
                            text_dialog = "Gracias por la información";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We’ll find him";
                        }
                        else
                        {
                            text_dialog = "Lo encontraremos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Something else i can help you with?";
                        }
                        else
                        {
                            text_dialog = "¿Algo más en lo que pueda ayudarte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "male";
                        customer_name = "Mitch";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Professional bread";
                        }
                        else
                        {
                            text_dialog = "Pan profesional";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 10:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 19

            // Introduction to robber caught letter

            case 19:

                // Mail with a short greeting. The letter comes on case 4 and the talk closes on
                // case 6.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey there!";
                        }
                        else
                        {
                            text_dialog = "Hola!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Here’s you mail";
                        }
                        else
                        {
                            text_dialog = "Aquí tienes tu correo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 4:
                        manager.finished_talking = true;
                        paper.GetComponent<SpriteRenderer>().sprite = letter;
                        if (manager.languaje == "english")
                        {
                            text_letter_mensaje = "Did you heard the good news? They caught the guy that robbed the shop.\n\nThe council will probably give him a big punishment seeing how many shops he robbed.";
                        }
                        else
                        {
                            text_letter_mensaje = "¿Escuchaste las buenas noticias? Atraparon al tipo que robó la tienda.\n\nEl concejo probablemente le dará un gran castigo al ver cuántas tiendas robó.";
                        }
                        letter_texts.SetActive(true);
                        Invoke("paper_in", 0.5f);
                        talk_cooloff = 1.5f;
                        break;

                    case 5:
                        letter_texts.SetActive(false);
                        if (manager.languaje == "english")
                        {
                            text_news_1 = "Robber caught and waiting trial";
                        }
                        else
                        {
                            text_news_1 = "Ladrón atrapado, esperando juicio";
                        }
                        // Middle headline blanked.
                        text_news_2 = "";
                        if (manager.languaje == "english")
                        {
                            text_news_3 = "The great mortis caught 12";
                        }
                        else
                        {
                            text_news_3 = "El gran mortis atrapó 12";
                        }
                        FindObjectOfType<audio_manager>().play("paper_next");
                        news_texts.SetActive(true);
                        paper.GetComponent<SpriteRenderer>().sprite = news_4;
                        talk_cooloff = 0f;
                        break;

                    case 6:
                        Invoke("paper_out", 1f);
                        paper.GetComponent<Animator>().Play("paper_out");
                        manager.talking = false;
                        break;
                }

                break;

            /// day 20

            // Introduction to Jerome

            case 20:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jerome";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jerome";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Get me one Deluxe soda, one Little heart disease and a bag of Frozen graveyard candy";
                        }
                        else
                        {
                            text_dialog = "Consígueme una soda Deluxe, unas sabritas Little heart disease y una bolsa de dulces cementerio congelados";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Coming right over";
                        }
                        else
                        {
                            text_dialog = "Vienen de inmediato";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 21

            // Introduction to Octavio gym

            case 21:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Octavio";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Octavio";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You go to the gym?";
                        }
                        else
                        {
                            text_dialog = "¿Vas al gimnasio?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Gym in the underworld?";
                        }
                        else
                        {
                            text_dialog = "¿Gimnasio en el inframundo?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "male";
                        customer_name = "Octavio";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "If you want to slowdown the stages of death and \"live\" longer you should consider going to the gym";
                        }
                        else
                        {
                            text_dialog = "Si deseas ralentizar las etapas de la muerte y \"vivir\" más tiempo, debería considerar ir al gimnasio";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I own the gym down this street, you should go visit sometime";
                        }
                        else
                        {
                            text_dialog = "Soy dueño del gimnasio en esta calle, deberías visitarlo alguna vez";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Maybe I will";
                        }
                        else
                        {
                            text_dialog = "Quizás lo haga";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "male";
                        customer_name = "Octavio";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Get me a Portable dolphin and some Oat and Ato’s berries";
                        }
                        else
                        {
                            text_dialog = "Consígueme un delfín portátil y algunas bayas de Oat y Ato";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 9:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 22

            // Introduction to barbara

            case 22:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "Barbara";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Barbara";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Do you know if there's any volley ball court around here?";
                        }
                        else
                        {
                            text_dialog = "¿Sabes si hay alguna cancha de voleibol por aquí?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I come from the borders of the town, I’m new here";
                        }
                        else
                        {
                            text_dialog = "Vengo de las fronteras del pueblo, soy nueva aquí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I haven’t seen any";
                        }
                        else
                        {
                            text_dialog = "No he visto ninguno";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "But I’m also new, you should ask someone else";
                        }
                        else
                        {
                            text_dialog = "Pero también soy reciente, deberías preguntarle a alguien más";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "female";
                        customer_name = "Barbara";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I hope there is";
                        }
                        else
                        {
                            text_dialog = "Espero que sí haya";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I once was the volley ball champion in my town";
                        }
                        else
                        {
                            text_dialog = "Una vez fui la campeona de voleibol en mi pueblo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "And I’m almost done with the stage of Putrefaction";
                        }
                        else
                        {
                            text_dialog = "Y casi termino con la etapa de Putrefacción";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 10:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I need to play volley ball again before I lose all my skin and muscles";
                        }
                        else
                        {
                            text_dialog = "Necesito volver a jugar voleibol antes de perder toda la piel y músculos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 11:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Is there anything I can get you?";
                        }
                        else
                        {
                            text_dialog = "¿Hay algo que pueda ofrecerte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 12:
                        flesh_manager.current_gender = "female";
                        customer_name = "Barbara";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Yeah, sorry";
                        }
                        else
                        {
                            text_dialog = "Sí, lo siento";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 13:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Chef fungus burger, Broken glass jello and some Brick brickti cookies";
                        }
                        else
                        {
                            text_dialog = "Hamburguesa del chef hongos, gelatina Broken glass y unas galletas Brick Brickti";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 14:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 23

            // Introduction to joe and moe

            case 23:

                // Two customers without turn_to_speak. Only the name changes between Moe and Joe.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Joe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello, what can I get you?";
                        }
                        else
                        {
                            text_dialog = "Hola, ¿Qué puedo traerles?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Moe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Nitro chips and a Maze by Silo";
                        }
                        else
                        {
                            text_dialog = "Sabritas nitro y un laberinto por Silo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        // Switches to Joe by name alone; current_gender stays "male" from case 3.
                        customer_name = "Joe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Also some of those Oat and Ato’s berries";
                        }
                        else
                        {
                            text_dialog = "También unas bayas de Oat y Ato";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 5:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 24

            // Introduction to sherry

            case 24:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "Sherry";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Good day";
                        }
                        else
                        {
                            text_dialog = "Buen día";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello, what can I get you?";
                        }
                        else
                        {
                            text_dialog = "Hola, ¿Qué puedo traerle?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Sherry";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Which brand of cereal would you recommend, Nora’s or Rectangos?";
                        }
                        else
                        {
                            text_dialog = "¿Qué marca de cereal recomendarías, Nora o Rectangos?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I haven’t tried either";
                        }
                        else
                        {
                            text_dialog = "No los he probado";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "female";
                        customer_name = "Sherry";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Well...";
                        }
                        else
                        {
                            text_dialog = "Pues...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Get me one Nora’s 2nd cereal, Rectangos cereal, Ribbon flavored soda and some Three kids raisins...";
                        }
                        else
                        {
                            text_dialog = "Consígueme unos cereales Nora's 2nd, cereal Rectangos, soda sabor listón y unas pasas de tres niños...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m eating for two anyways";
                        }
                        else
                        {
                            text_dialog = "De todos modos estoy comiendo para dos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 8:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 25

            // Introduction to robber punishment letter

            case 25:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey there!";
                        }
                        else
                        {
                            text_dialog = "Hola!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    // The letter follows the player's greeting directly, with no mail line from
                    // Stephen first.
                    case 3:
                        manager.finished_talking = true;
                        paper.GetComponent<SpriteRenderer>().sprite = letter;
                        if (manager.languaje == "english")
                        {
                            text_letter_mensaje = "I’m sure you already read the newspaper, the shop robber got sent to the caves of the great mortis as a punishment.\n\nI’m glad he’ll never be able to rob again.";
                        }
                        else
                        {
                            text_letter_mensaje = "Estoy segura de que ya leíste el periódico, el ladrón de la tienda fue enviado a las cuevas de la gran mortis como castigo.\n\nMe alegro de que nunca más podrá robar.";
                        }
                        letter_texts.SetActive(true);
                        Invoke("paper_in", 0.5f);
                        talk_cooloff = 1.5f;
                        break;

                    case 4:
                        letter_texts.SetActive(false);
                        if (manager.languaje == "english")
                        {
                            text_news_1 = "Robber sent to the caves of mortis";
                        }
                        else
                        {
                            text_news_1 = "Ladrón enviado a cuevas de mortis";
                        }
                        // Middle headline blanked.
                        text_news_2 = "";
                        if (manager.languaje == "english")
                        {
                            text_news_3 = "Have rigor mortis? Use this";
                        }
                        else
                        {
                            text_news_3 = "¿Rigor mortis? Utilizar esto";
                        }
                        FindObjectOfType<audio_manager>().play("paper_next");
                        news_texts.SetActive(true);
                        paper.GetComponent<SpriteRenderer>().sprite = news_5;
                        talk_cooloff = 0f;
                        break;

                    case 5:
                        Invoke("paper_out", 1f);
                        paper.GetComponent<Animator>().Play("paper_out");
                        manager.talking = false;
                        break;
                }

                break;

            /// day 26

            // Introduction to jake about movies

            case 26:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hi " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Hola " + manager.my_name;
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello Jake";
                        }
                        else
                        {
                            text_dialog = "Hola Jake";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "How are you?";
                        }
                        else
                        {
                            text_dialog = "¿Cómo estás?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Good";
                        }
                        else
                        {
                            text_dialog = "Bien";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "How about you?";
                        }
                        else
                        {
                            text_dialog = "¿Como estás tú?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Pretty good, yesterday I found a guy who sells movies";
                        }
                        else
                        {
                            text_dialog = "Bastante bien, ayer encontré un tipo que vende películas";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Later I’m going to buy some, the ones I have in my cinema are getting old";
                        }
                        else
                        {
                            text_dialog = "Luego voy a comprar algunas, las que tengo en mi cine se están haciendo viejas.";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I can’t wait to see the new ones";
                        }
                        else
                        {
                            text_dialog = "No puedo esperar a ver las nuevas películas";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Me too";
                        }
                        else
                        {
                            text_dialog = "Yo también";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 10:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "So, what can I get you?";
                        }
                        else
                        {
                            text_dialog = "Entonces, ¿Qué puedo traerte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 11:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Some Nitro chips, Liquid tortilla, one Presentable cow full set and Root beer";
                        }
                        else
                        {
                            text_dialog = "Unas sabritas Nitro, tortillas liquidas, un juego completo de Presentable Cow y cerveza de raíz";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 12:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 27

            // Introduction to courtney

            case 27:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "Courtney";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Courtney";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Have you seen my head?";
                        }
                        else
                        {
                            text_dialog = "¿Has visto mi cabeza?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I lost it somewhere around here";
                        }
                        else
                        {
                            text_dialog = "Lo perdí en algún lugar por aquí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’ve been posting adds all over the newspapers";
                        }
                        else
                        {
                            text_dialog = "He estado publicando anuncios por todas partes en los periódicos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "No, I haven’t seen your head";
                        }
                        else
                        {
                            text_dialog = "No, no he visto tu cabeza";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "female";
                        customer_name = "Courtney";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "If you find it can you tell me?";
                        }
                        else
                        {
                            text_dialog = "Si lo encuentras, ¿puedes decirme?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Sure thing";
                        }
                        else
                        {
                            text_dialog = "Claro";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "female";
                        customer_name = "Courtney";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’ll buy a Maze by Silo";
                        }
                        else
                        {
                            text_dialog = "Compraré un laberinto por Silo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 10:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 28

            // Introduction to oliver

            case 28:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I can’t believe it, do you remember me?";
                        }
                        else
                        {
                            text_dialog = "No puedo creerlo, ¿me recuerdas?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Not really";
                        }
                        else
                        {
                            text_dialog = "No";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Sorry";
                        }
                        else
                        {
                            text_dialog = "Perdón";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m Oliver, we went to elementary school together";
                        }
                        else
                        {
                            text_dialog = "Soy Oliver, fuimos a la misma primaria";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        // The same text is used in both languages.
                        text_dialog = "Oh, Oliver";
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I remember you";
                        }
                        else
                        {
                            text_dialog = "Te recuerdo";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "How have you been?";
                        }
                        else
                        {
                            text_dialog = "¿Como has estado?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 10:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I just died";
                        }
                        else
                        {
                            text_dialog = "Acabo de morir";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 11:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Anyways...";
                        }
                        else
                        {
                            text_dialog = "Pues...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 12:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Can you recommend me some products?";
                        }
                        else
                        {
                            text_dialog = "¿Me puedes recomendar algunos productos?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 13:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I won’t be of much help";
                        }
                        else
                        {
                            text_dialog = "No seré de mucha ayuda";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 14:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m also new here";
                        }
                        else
                        {
                            text_dialog = "Yo tambien soy reciente";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 15:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Let’s see which ones look the most interesting";
                        }
                        else
                        {
                            text_dialog = "Veamos cuáles se ven más interesantes";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 16:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Get me Nora’s 2nd cereal, one Bizcoy burger, Nitro chips and...";
                        }
                        else
                        {
                            text_dialog = "Dame unos cereales Nora's 2nd, una hamburguesa Bizcoy, sabritas Nitro y...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 17:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "An Old milk, why not";
                        }
                        else
                        {
                            text_dialog = "Una leche vieja, ¿por qué no?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 18:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 29

            // Introduction to chloe newspaper

            case 29:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "Chloe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello again";
                        }
                        else
                        {
                            text_dialog = "Hola denuevo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Chloe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I just found out there's a newspaper publishing company here in the underworld";
                        }
                        else
                        {
                            text_dialog = "Me acabo de enterar de que hay una editorial de periódicos aquí en el inframundo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I think I’m going to write papers for that publisher";
                        }
                        else
                        {
                            text_dialog = "Creo que voy a escribir artículos para esa editorial";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "That’s great";
                        }
                        else
                        {
                            text_dialog = "Genial";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hope to see your name on the next paper";
                        }
                        else
                        {
                            text_dialog = "Espero ver tu nombre en el próximo periódico";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Something I can get you?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "female";
                        customer_name = "Chloe";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Get me an Eye Deal cereal and a Happy bread";
                        }
                        else
                        {
                            text_dialog = "Consígueme un cereal Eye Deal y un pan feliz";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Coming right over";
                        }
                        else
                        {
                            text_dialog = "Vienen de inmediato";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 10:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 30

            // Introduction to deacon game

            case 30:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Deacon";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello, what can I get you?";
                        }
                        else
                        {
                            text_dialog = "Hola, ¿Qué puedo traerle?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Deacon";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Or is it...";
                        }
                        else
                        {
                            text_dialog = "O es...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What can I get YOU?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerle A TI?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m an app developer";
                        }
                        else
                        {
                            text_dialog = "Soy desarrollador de aplicaciones";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Let me ask you...";
                        }
                        else
                        {
                            text_dialog = "Déjame preguntarte...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Do you have a cellphone?";
                        }
                        else
                        {
                            text_dialog = "¿Tienes un celular?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I do";
                        }
                        else
                        {
                            text_dialog = "Sí";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "male";
                        customer_name = "Deacon";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I just made an app called \"Pie eating contest\"";
                        }
                        else
                        {
                            text_dialog = "Acabo de crear una aplicación llamada \"Concurso de comer pays\"";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 10:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Download it, it’s free";
                        }
                        else
                        {
                            text_dialog = "Descárgalo, es gratis";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 11:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Yeah, I got that one installed already";
                        }
                        else
                        {
                            text_dialog = "Sí, ya lo tengo instalado";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 12:
                        flesh_manager.current_gender = "male";
                        customer_name = "Deacon";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Nice";
                        }
                        else
                        {
                            text_dialog = "Genial";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 13:
                        // Silent beat for the player.
                        flesh_manager.current_gender = "";
                        customer_name = manager.my_name;
                        text_dialog = "...";
                        talk_cooloff = 0.5f;
                        break;

                    case 14:
                        // Only the name changes. current_gender stays as case 13 left it until
                        // case 15 sets the player.
                        customer_name = "Deacon";
                        text_dialog = "...";
                        talk_cooloff = 0.5f;
                        break;

                    case 15:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Would you like to buy something?";
                        }
                        else
                        {
                            text_dialog = "¿Te gustaría comprar algo?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 16:
                        flesh_manager.current_gender = "male";
                        customer_name = "Deacon";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Yeah";
                        }
                        else
                        {
                            text_dialog = "Sí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 17:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "One Root beer, Liquid tortilla, Hell charge energy drink and some Little heart disease chips";
                        }
                        else
                        {
                            text_dialog = "Una cerveza de raíz, unas tortillas líquidas, bebida energética Hell charge y algunas sabritas Little heart disease";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 18:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 31

            // Introduction to last day warning letter

            case 31:

                // Mail day. Like day 7, it fills all three headlines.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey there!";
                        }
                        else
                        {
                            text_dialog = "Hola!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Here’s your mail";
                        }
                        else
                        {
                            text_dialog = "Aquí está tu correo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 4:
                        manager.finished_talking = true;
                        paper.GetComponent<SpriteRenderer>().sprite = letter;
                        if (manager.languaje == "english")
                        {
                            text_letter_mensaje = "Tomorrow is the last day before hibernation, be sure to have everything ready.";
                        }
                        else
                        {
                            text_letter_mensaje = "Mañana es el último día antes de la hibernación, asegúrese de tener todo listo.";
                        }
                        letter_texts.SetActive(true);
                        Invoke("paper_in", 0.5f);
                        talk_cooloff = 1.5f;
                        break;

                    case 5:
                        letter_texts.SetActive(false);
                        if (manager.languaje == "english")
                        {
                            text_news_1 = "Popular choice for this hibernation";
                        }
                        else
                        {
                            text_news_1 = "Opción popular para esta hibernación";
                        }
                        if (manager.languaje == "english")
                        {
                            text_news_2 = "Chloe, our new writer";
                        }
                        else
                        {
                            text_news_2 = "Chloe, nueva escritora";
                        }
                        if (manager.languaje == "english")
                        {
                            text_news_3 = "Ready for tomorrow?";
                        }
                        else
                        {
                            text_news_3 = "¿Listo para mañana?";
                        }
                        FindObjectOfType<audio_manager>().play("paper_next");
                        news_texts.SetActive(true);
                        paper.GetComponent<SpriteRenderer>().sprite = news_6;
                        talk_cooloff = 0f;
                        break;

                    case 6:
                        Invoke("paper_out", 1f);
                        paper.GetComponent<Animator>().Play("paper_out");
                        manager.talking = false;
                        break;
                }

                break;

            /// day 32

            // Introduction to russel

            case 32:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Russel";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey";
                        }
                        else
                        {
                            text_dialog = "Oye";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Russel";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Want to buy a mask from me?";
                        }
                        else
                        {
                            text_dialog = "¿Quieres comprarme una máscara?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        text_dialog = "No";
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Thank you";
                        }
                        else
                        {
                            text_dialog = "Gracias";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Is there something i can help you with?";
                        }
                        else
                        {
                            text_dialog = "¿Hay algo en lo que pueda ayudarte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "male";
                        customer_name = "Russel";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Tell you what...";
                        }
                        else
                        {
                            text_dialog = "Te diré qué...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 8:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’ll buy some stuff if you buy a mask from me";
                        }
                        else
                        {
                            text_dialog = "Compraré algunas cosas si me compras una máscara";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 9:
                        // Silent beat for the player.
                        flesh_manager.current_gender = "";
                        customer_name = manager.my_name;
                        text_dialog = "...";
                        talk_cooloff = 0.5f;
                        break;

                    case 10:
                        // Name only. current_gender stays as case 9 left it until case 11.
                        customer_name = "Russel";
                        text_dialog = "...";
                        talk_cooloff = 0.5f;
                        break;

                    case 11:
                        // Sets current_gender without the name, relying on Russel from case 10.
                        flesh_manager.current_gender = "male";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Forget it";
                        }
                        else
                        {
                            text_dialog = "Olvídalo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 12:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Get me a Bizcoy burger, an Old milk, one of those Broken glass jello things, Just cheese and a Chef fungus burger";
                        }
                        else
                        {
                            text_dialog = "Consígueme una hamburguesa Bizcoy, una leche vieja, una de esas cosas de gelatina Broken glass, solo queso y una hamburguesa del chef hongos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 13:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 33

            // Introduction to leanna

            case 33:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "Leanna";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hi";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello, what can I get you?";
                        }
                        else
                        {
                            text_dialog = "Hola, ¿Qué puedo traerle?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Leanna";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I want some sugar";
                        }
                        else
                        {
                            text_dialog = "Quiero azucar";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I NEED some sugar";
                        }
                        else
                        {
                            text_dialog = "NECESITO azucar";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Give me some Frozen graveyard candy, Nitro chips, Nora’s 2nd cereal and a Hell charge energy drink";
                        }
                        else
                        {
                            text_dialog = "Dame unos dulces de cementerio congelados, sabritas Nitro, cereales Nora's 2nd y una bebida energética Hell charge";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 6:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 34

            // Introduction to howard

            case 34:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Howard";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Howard";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’m here for some products";
                        }
                        else
                        {
                            text_dialog = "Estoy aquí por algunos productos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "This could be my last hibernation, I’m starting to feel the fossilization";
                        }
                        else
                        {
                            text_dialog = "Esta podría ser mi última hibernación, estoy empezando a sentir la fosilización";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’ll have one Coral saltine crackers, Bloody dish soap, liquid tortilla and an Old milk";
                        }
                        else
                        {
                            text_dialog = "Tomaré unas galletas saladas de coral, un jabón Bloody dish, unas tortillas líquidas y una leche vieja";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Coming right over";
                        }
                        else
                        {
                            text_dialog = "Vienen de inmediato";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 7:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 35

            // Introduction to octavio 2

            case 35:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Octavio";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Octavio";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Have you thought about joining my gym?";
                        }
                        else
                        {
                            text_dialog = "¿Has pensado en unirte a mi gimnasio?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Not yet";
                        }
                        else
                        {
                            text_dialog = "Todavía no";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "male";
                        customer_name = "Octavio";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Today I’ll try the two burgers, see which one is the healthiest";
                        }
                        else
                        {
                            text_dialog = "Hoy probaré las dos hamburguesas, veré cuál es la más saludable";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I heard Bizcoy burgers taste better than Chef fungus’ one but it has more calories";
                        }
                        else
                        {
                            text_dialog = "Escuché que las hamburguesas Bizcoy saben mejor que las del chef hongos, pero tienen más calorías";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Give me one of each";
                        }
                        else
                        {
                            text_dialog = "Dame cada una de las dos hamburguesas";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 8:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 36

            // Introduction to emily 2

            case 36:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Hola " + manager.my_name;
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello Emily";
                        }
                        else
                        {
                            text_dialog = "Hola Emily";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "How have you been?";
                        }
                        else
                        {
                            text_dialog = "¿Como has estado?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Pretty good";
                        }
                        else
                        {
                            text_dialog = "Muy bien";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "How about you?";
                        }
                        else
                        {
                            text_dialog = "¿Como estás tú?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Pretty good too";
                        }
                        else
                        {
                            text_dialog = "Muy bien tambien";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What can I get you?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        text_dialog = "Um...";
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Three kids raisins, Deluxe soda, Fruit cake dudes, Bizcoy burger and some Nitro chips";
                        }
                        else
                        {
                            text_dialog = "Pasas de tres niños, soda Deluxe, amigos pasteles de frutas, hamburguesa Bizcoy y algunas sabritas Nitro";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 10:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Coming right over";
                        }
                        else
                        {
                            text_dialog = "Vienen de inmediato";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 11:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "One more thing";
                        }
                        else
                        {
                            text_dialog = "Una cosa más";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 12:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Are you going to be here tomorrow?";
                        }
                        else
                        {
                            text_dialog = "¿Vas a estar aquí mañana?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 13:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Yes";
                        }
                        else
                        {
                            text_dialog = "Si";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 14:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Jake and I will be here, so don’t call in sick";
                        }
                        else
                        {
                            text_dialog = "Jake y yo estaremos aquí, así que no llames enfermo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 15:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 37

            // Introduction to mail 2

            case 37:

                // Last mail day: letter, newspaper with a blank middle slot, then close.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey there!";
                        }
                        else
                        {
                            text_dialog = "Hola!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Stephen";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Last day until hibernation";
                        }
                        else
                        {
                            text_dialog = "Último día antes de la hibernación";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        manager.finished_talking = true;
                        paper.GetComponent<SpriteRenderer>().sprite = letter;
                        if (manager.languaje == "english")
                        {
                            text_letter_mensaje = "This is your last day of training as well as the last day before hibernation.\n\nLater today I’ll visit the store and give you my last word on your job qualification. Good luck.";
                        }
                        else
                        {
                            text_letter_mensaje = "Este es tu último día de entrenamiento, así como el último día antes de la hibernación.\n\nMás tarde, visitaré la tienda y te daré mi última palabra sobre tu calificación laboral. Buena suerte.";
                        }
                        letter_texts.SetActive(true);
                        Invoke("paper_in", 0.5f);
                        talk_cooloff = 1.5f;
                        break;

                    case 5:
                        letter_texts.SetActive(false);
                        if (manager.languaje == "english")
                        {
                            text_news_1 = "Last day before hibernation";
                        }
                        else
                        {
                            text_news_1 = "Último día antes de la hibernación";
                        }
                        // Middle headline blanked.
                        text_news_2 = "";
                        if (manager.languaje == "english")
                        {
                            text_news_3 = "Rumors from the overworld";
                        }
                        else
                        {
                            text_news_3 = "Rumores desde el mundo";
                        }
                        FindObjectOfType<audio_manager>().play("paper_next");
                        news_texts.SetActive(true);
                        paper.GetComponent<SpriteRenderer>().sprite = news_7;
                        talk_cooloff = 0f;
                        break;

                    case 6:
                        Invoke("paper_out", 1f);
                        paper.GetComponent<Animator>().Play("paper_out");
                        manager.talking = false;
                        break;
                }

                break;

            /// day 38

            // Introduction to connor enemies of fuchsia

            case 38:

                // Same group and turn_to_speak numbers as day 9. Connor is 1 and the members are 2
                // to 5 in cases 9 to 12.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We are...";
                        }
                        else
                        {
                            text_dialog = "Nosotros somos...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "The Enemies of Fuchsia";
                        }
                        else
                        {
                            text_dialog = "Los Enemigos del fucsia";
                        }
                        // Same chorus as day 9. The direct customer_shakes calls see turn_to_speak
                        // at 1 to 5 in turn. The Invoked voice calls at 0.1 to 0.7 run after it
                        // has been reset to 1 at the end of the case.
                        customer_shakes();
                        voice();
                        turn_to_speak = 2;
                        customer_shakes();
                        Invoke("voice", 0.1f);
                        turn_to_speak = 3;
                        customer_shakes();
                        Invoke("voice", 0.3f);
                        turn_to_speak = 4;
                        customer_shakes();
                        Invoke("voice", 0.5f);
                        turn_to_speak = 5;
                        customer_shakes();
                        Invoke("voice", 0.7f);
                        // Resets to Connor for cases 5 and 6.
                        turn_to_speak = 1;
                        talk_cooloff = 1f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "The travelers who have the adventure to find and explore the greatest companions and challenges";
                        }
                        else
                        {
                            text_dialog = "Los viajeros que tienen la aventura de encontrar y explorar los mejores compañeros y desafíos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        Invoke("customer_shakes", 4);
                        Invoke("voice", 4);
                        talk_cooloff = 5f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We must have some food before we go to the caves of the great mortis";
                        }
                        else
                        {
                            text_dialog = "Debemos tener algo de comida antes de ir a las cuevas del gran mortis";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What will it be?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerles?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "male";
                        customer_name = "Connor";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Root beer";
                        }
                        else
                        {
                            text_dialog = "Cerveza de raíz";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emma";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hell charge energy drink";
                        }
                        else
                        {
                            text_dialog = "Bebida energética Hell charge";
                        }
                        turn_to_speak = 2;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 10:
                        flesh_manager.current_gender = "male";
                        customer_name = "Melvin";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Devil’s grandma cookies";
                        }
                        else
                        {
                            text_dialog = "Galletas de la abuela del diablo";
                        }
                        turn_to_speak = 3;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 11:
                        flesh_manager.current_gender = "female";
                        customer_name = "Sophie";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Eye deal cereal";
                        }
                        else
                        {
                            text_dialog = "Cereales Eye deal";
                        }
                        turn_to_speak = 4;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 12:
                        flesh_manager.current_gender = "male";
                        customer_name = "Enzo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Nitro chips";
                        }
                        else
                        {
                            text_dialog = "Sabritas Nitro";
                        }
                        turn_to_speak = 5;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 13:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 39

            // Introduction to waldo 2

            case 39:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey dude";
                        }
                        else
                        {
                            text_dialog = "Oye compa";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey Waldo";
                        }
                        else
                        {
                            text_dialog = "Oye Waldo";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "How is the tarantula doing?";
                        }
                        else
                        {
                            text_dialog = "¿Cómo está la tarántula?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "She seems fine";
                        }
                        else
                        {
                            text_dialog = "Ella parece estar bien";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Good";
                        }
                        else
                        {
                            text_dialog = "Genial";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "After hibernating I’ll get a new batch of pets";
                        }
                        else
                        {
                            text_dialog = "Después de hibernar tendré un nuevo lote de mascotas";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Are you interested?";
                        }
                        else
                        {
                            text_dialog = "¿Tienes interés?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Sure, that would be nice";
                        }
                        else
                        {
                            text_dialog = "Claro, eso estaría bien";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Are you still going to be here after hibernation?";
                        }
                        else
                        {
                            text_dialog = "¿Seguirás aquí después de la hibernación?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 10:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I think so, It’s my manager’s choice";
                        }
                        else
                        {
                            text_dialog = "Creo que sí, es decisión de mi gerente";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 11:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Today she'll come and tell me if I’m qualified to take the job";
                        }
                        else
                        {
                            text_dialog = "Hoy vendrá y me dirá si estoy calificado para continuar con el trabajo";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 12:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Well, good luck on that";
                        }
                        else
                        {
                            text_dialog = "Pues, buena suerte en eso";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 13:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Thank you";
                        }
                        else
                        {
                            text_dialog = "Gracias";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 14:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Anyways...";
                        }
                        else
                        {
                            text_dialog = "Pues...";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 15:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What can I get you?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 16:
                        flesh_manager.current_gender = "male";
                        customer_name = "Waldo";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I’ll have a Hell charge energy drink, Deluxe soda, an Old milk, Nora’s 2nd and Rectangos cereal";
                        }
                        else
                        {
                            text_dialog = "Tomaré una bebida energética Hell charge, una soda Deluxe, una leche vieja, cereales Nora's 2nd y cereal Rectangos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 17:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Coming right over";
                        }
                        else
                        {
                            text_dialog = "Vienen de inmediato";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 18:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 40

            // Introduction to oliver 2

            case 40:

                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Hola " + manager.my_name;
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello Oliver";
                        }
                        else
                        {
                            text_dialog = "Hola Oliver";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "The products were great";
                        }
                        else
                        {
                            text_dialog = "Los productos fueron geniales";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I may try them later";
                        }
                        else
                        {
                            text_dialog = "Las probaré más tarde";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hibernation is getting close, I just bought a place down the street";
                        }
                        else
                        {
                            text_dialog = "La hibernación se acerca, acabo de comprar un departamento cercas de aquí";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Oh, I forgot to get a house";
                        }
                        else
                        {
                            text_dialog = "Oh, me olvidé de conseguir una casa";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I would offer you a place to stay but I don’t even have a bathroom yet";
                        }
                        else
                        {
                            text_dialog = "Te ofrecería un lugar para quedarte, pero ni siquiera tengo baño";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        Invoke("customer_shakes", 3);
                        Invoke("voice", 3);
                        talk_cooloff = 4f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "It’s alright, I’ll find a place";
                        }
                        else
                        {
                            text_dialog = "Está bien, encontraré un lugar";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What can I get you?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerte?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 10:
                        flesh_manager.current_gender = "male";
                        customer_name = "Oliver";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "I really liked the Bizcoy burger, so I’ll get another";
                        }
                        else
                        {
                            text_dialog = "Me gustó mucho la hamburguesa Bizcoy, así que dame otra";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 11:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Also, Brick brickti cookies and the Three kids raisins";
                        }
                        else
                        {
                            text_dialog = "Además, las galletas Brick Brickti y las pasas Tres niños";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 12:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// day 41

            // Introduction to jake emily game ending

            case 41:

                // Jake is 1 and Emily 2 again. Each customer line that changes speaker sets
                // turn_to_speak again.
                switch (segment_talking)
                {

                    case 1:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hey " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Hola " + manager.my_name;
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        turn_to_speak = 2;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 3:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello";
                        }
                        else
                        {
                            text_dialog = "Hola";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 4:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Do you have everything set up for hibernation?";
                        }
                        else
                        {
                            text_dialog = "¿Tiene todo listo para la hibernación?";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 5:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Not yet, I still have to find somewhere to stay";
                        }
                        else
                        {
                            text_dialog = "Todavía no, tengo que encontrar un lugar donde quedarme";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 6:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Jake and I were talking";
                        }
                        else
                        {
                            text_dialog = "Jake y yo estábamos hablando";
                        }
                        turn_to_speak = 2;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 7:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We think you should come live with us";
                        }
                        else
                        {
                            text_dialog = "Creemos que deberías venir a vivir con nosotros";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Wow, really?";
                        }
                        else
                        {
                            text_dialog = "Wow, ¿en serio?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Yeah, only if you want";
                        }
                        else
                        {
                            text_dialog = "Si, solo si tu quieres";
                        }
                        turn_to_speak = 2;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 10:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Sure, that would be great";
                        }
                        else
                        {
                            text_dialog = "Claro, eso sería genial";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 11:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Just let me get my stuff, my shift is just about to end";
                        }
                        else
                        {
                            text_dialog = "Déjame recoger mis cosas, mi turno está a punto de terminar";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 12:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Alright, see you later";
                        }
                        else
                        {
                            text_dialog = "Bien, nos vemons luego";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 13:
                        // Jake continues from case 12 without the speaker being set again.
                        if (manager.languaje == "english")
                        {
                            text_dialog = "But before...";
                        }
                        else
                        {
                            text_dialog = "Pero antes...";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 14:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "We need to buy some products";
                        }
                        else
                        {
                            text_dialog = "Necesitamos comprar algunos productos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 15:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "What can I get you?";
                        }
                        else
                        {
                            text_dialog = "¿Qué puedo traerles?";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 16:
                        flesh_manager.current_gender = "female";
                        customer_name = "Emily";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Nitro chips, Little heart disease chips...";
                        }
                        else
                        {
                            text_dialog = "Sabritas Nitro, sabritas Little heart disease";
                        }
                        turn_to_speak = 2;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 17:
                        flesh_manager.current_gender = "male";
                        customer_name = "Jake";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Bizcoy burger, Root beer and a Hell charge energy drink";
                        }
                        else
                        {
                            text_dialog = "Hamburguesa Bizcoy, cerveza de raíz y una bebida energética Hell charge";
                        }
                        turn_to_speak = 1;
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 18:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Coming right over";
                        }
                        else
                        {
                            text_dialog = "Vienen de inmediato";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 19:
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;

            /// final segment

            // Final dialog with stacy

            case 42:

                // The final talk with Stacy; it is the only event that raises crating_around.
                switch (segment_talking)
                {

                    case 1:
                        // crating_around is raised on the first line, before any dialogue, and no
                        // case in this file clears it.
                        manager.crating_around = true;
                        flesh_manager.current_gender = "female";
                        customer_name = "Stacy";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Hello " + manager.my_name;
                        }
                        else
                        {
                            text_dialog = "Hola, " + manager.my_name;
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 2:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Good job";
                        }
                        else
                        {
                            text_dialog = "Buen trabajo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        talk_cooloff = 1f;
                        break;

                    case 3:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You completed your training";
                        }
                        else
                        {
                            text_dialog = "Completaste tu entrenamiento";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 4:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You are now qualified for the job!";
                        }
                        else
                        {
                            text_dialog = "Ahora estás bien para el trabajo!";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 5:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "You’ll start once hibernation is over";
                        }
                        else
                        {
                            text_dialog = "Empezarás una vez que termine la hibernación";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 6:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Tomorrow hibernation will start";
                        }
                        else
                        {
                            text_dialog = "Mañana comenzará la hibernación";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 7:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Do you have a place to stay?";
                        }
                        else
                        {
                            text_dialog = "¿Tienes un lugar para quedarte?";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 8:
                        flesh_manager.current_gender = "player";
                        customer_name = manager.my_name;
                        if (manager.languaje == "english")
                        {
                            text_dialog = "My friends offered a place to stay";
                        }
                        else
                        {
                            text_dialog = "Mis amigos me ofrecieron un lugar para quedarme";
                        }
                        voice();
                        talk_cooloff = 0.5f;
                        break;

                    case 9:
                        flesh_manager.current_gender = "female";
                        customer_name = "Stacy";
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Great, I’ll let you collect five products to take with you";
                        }
                        else
                        {
                            text_dialog = "Genial, te dejaré recolectar cinco productos para llevar contigo";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        Invoke("customer_shakes", 2);
                        Invoke("voice", 2);
                        talk_cooloff = 3f;
                        break;

                    case 10:
                        if (manager.languaje == "english")
                        {
                            text_dialog = "Here’s a crate you can store them in";
                        }
                        else
                        {
                            text_dialog = "Aquí tienes una caja en la que puedes guardarlos";
                        }
                        Invoke("customer_shakes", 0);
                        Invoke("voice", 0);
                        Invoke("customer_shakes", 1);
                        Invoke("voice", 1);
                        talk_cooloff = 2f;
                        break;

                    case 11:
                        // Closes the last event. No talk_cooloff is set, and the increment below
                        // still runs.
                        manager.finished_talking = true;
                        manager.talking = false;
                        break;
                }

                break;
        }

        // Runs after every case, the closing ones included. When a sequence ends, segment_talking
        // is left one past its last case. Every sequence opens at case 1, so a new event only
        // starts from its first line once segment_talking is back at 1. A number with no case
        // still advances and shows nothing.
        segment_talking++;
    }
}
