/*
 * Runs one timed multiple-choice question screen at a time, driven by Model.State through
 * RenderView. Create or Resume fills the header and moves to QuestionStarted, which resets the
 * widgets, prepares any image or audio, and paces the question text before ShowAnswers reveals the
 * buttons and starts the countdown. A tap, the free pass or the countdown running out leads to
 * AnswerSelected or TimedOut. These leave one entry per question in Model.AnswerTimes,
 * Model.Answers and Model.FreePassUsed, show the result, and then change state to
 * QuestionAnswered, which advances while questions remain. IsAnswerSelected keeps a question from
 * being recorded twice, and PausedMidGame, set in OnStop, stops delayed steps from changing state
 * and sends OnRestart to the main menu; timer-thread work is posted to the UI thread through
 * UIDispatcherBase.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MonoCross.Navigation;
using QuizzleMe.MD.Controls;
using QuizzleMe.MD.Util;
using WeldaVik;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;
using QuizzleMeData;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;

namespace QuizzleMe.MD.Views.QuizQuestionView
{
    /// <summary>
    /// Screen activity whose Model carries the quiz, the current QuestionIndex and the answer
    /// lists, and whose state enum picks the branch of RenderView that runs.
    /// </summary>
    [Activity]
    public class QuizQuestionView : BaseView<QuizQuestionState, QuizQuestionStateType>
    {
        #region "Properties and timer variables"

        /// <summary>
        /// Set by the last step of the reveal queue in ShowAnswers, once every button is shown;
        /// AnswerSelected measures the answer time from it.
        /// </summary>
        protected DateTime StartTime;
        /// <summary>
        /// True from the first answer, free pass or timeout of a question until RenderView starts
        /// the next one; while it is set, AnswerSelected and TimedOut return without recording
        /// anything.
        /// </summary>
        protected Boolean IsAnswerSelected;

        protected TextView lblCategoryName;
        protected ImageView imgCategoryIcon;
        protected TextView lblQuestion;
        protected ImageView imgQuestionImage;
        protected ImageView imgQuestionImageThumbnail;
        /// <summary>
        /// Animated equalizer shown for audio questions; ShowAnswers starts it, and it is stopped
        /// when the question ends or the activity stops.
        /// </summary>
        protected AnimationImageView imgEqualizer;
        /// <summary>
        /// Five answer buttons; the digit is the position that AnswerSelected receives and that the
        /// values in Model.ShuffledAnswerIndexes refer to.
        /// </summary>
        protected Button butAnswer0, butAnswer1, butAnswer2, butAnswer3, butAnswer4;
        protected Button butFreePass;
        protected LinearLayout buttonPanel;

        //Animated image variables
        private Double TotalTime = 0;
        /// <summary>
        /// Fires every 50 ms on a thread-pool thread, as System.Timers.Timer does without a
        /// synchronizing object; each tick adds 50 to TotalTime, the milliseconds counted for the
        /// current question, which ResetView sets back to 0.
        /// </summary>
        private System.Timers.Timer CountdownTimer = new System.Timers.Timer(50);
        /// <summary>
        /// Set in OnStop when the quiz is left partway. Queued steps check it so they do not move
        /// to QuestionAnswered, ShowAnswers returns early on it, and OnRestart clears it while
        /// leaving for the main menu.
        /// </summary>
        protected bool PausedMidGame = false;

        /// <summary>
        /// Weighted pair inside the timer bar: relQuestionTimer grows and relQuestionFiller shrinks
        /// as time passes, with weights summing to 100 while counting and to 1 after ResetView.
        /// </summary>
        protected RelativeLayout relQuestionTimer;
        protected RelativeLayout relQuestionFiller;
        protected LinearLayout linQuestionContainer;

        /// <summary>
        /// Delays in milliseconds, each a fixed base times Model.AnimationMultiplier; with a
        /// multiplier of 1 a typing tick is 70 ms and the result stays 2000 ms, and with 0.5 those
        /// become 35 and 1000.
        /// </summary>
        protected Double QuestionDisplayInterval { get { return 70 * Model.AnimationMultiplier; } }
        protected Double AnswerDisplayDelay { get { return 200 * Model.AnimationMultiplier; } }
        protected Double AudioAnswerDelay { get { return 750 * Model.AnimationMultiplier; } }
        protected Double AnswerDisplayInterval { get { return 1 * Model.AnimationMultiplier; } }
        protected Double ShowAnswerResultDelay { get { return 400 * Model.AnimationMultiplier; } }
        protected Double ShowCorrectAnswerDelay { get { return 400 * Model.AnimationMultiplier; } }
        protected Double MoveToNextQuestionDelay { get { return 2000 * Model.AnimationMultiplier; } }
        protected Double DisableAnswersDelay { get { return 2000 * Model.AnimationMultiplier; } }
        protected Double ShowFreePassDelay { get { return 10 * Model.AnimationMultiplier; } }
        protected Double HidePictureDelay { get { return 600 * Model.AnimationMultiplier; } }

        #endregion

        public QuizQuestionView() : base() { }
        
        /// <summary>
        /// Builds a new list on every read, in button order 0 to 4, so butAnswers[i] is butAnswer
        /// i; changes made to a returned list do not carry over to the next read.
        /// </summary>
        protected List<Button> butAnswers
        {
            get
            {
                List<Button> l = new List<Button>();
                l.Add(butAnswer0);
                l.Add(butAnswer1);
                l.Add(butAnswer2);
                l.Add(butAnswer3);
                l.Add(butAnswer4);
                return l;
            }
        }

        #region "Events and event handling methods"

        /// <summary>
        /// Binds the layout once, wires the click, touch and timer handlers, and ends with
        /// ResetView so the first render starts from a blank screen. The handlers read Model and
        /// the shared flags when they fire, not when they are attached.
        /// </summary>
        public override void CreateView()
        {
            Log.Debug("CreateView()");

            
            // Locks the activity to the orientation it was created in, so the screen does not
            // rotate during a question; SetupImageViews reads the same orientation to place the
            // image.
            RequestedOrientation = (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait) ? 
                ScreenOrientation.Portrait : ScreenOrientation.Landscape;
            SetContentView(Resource.Layout.QuizQuestionView);

            //Reference the Title, Subtitle, etc
            lblCategoryName = FindViewById<TextView>(Resource.Id.lblCategory);
            imgCategoryIcon = FindViewById<ImageView>(Resource.Id.imgCategoryIcon);
            lblQuestion = FindViewById<TextView>(Resource.Id.question);
            imgQuestionImage = FindViewById<ImageView>(Resource.Id.image);
            imgQuestionImageThumbnail = FindViewById<ImageView>(Resource.Id.image_thumbnail);
            imgEqualizer = FindViewById<AnimationImageView>(Resource.Id.imgEqualizer);
            butAnswer0 = FindViewById<Button>(Resource.Id.resultButton0);
            butAnswer1 = FindViewById<Button>(Resource.Id.resultButton1);
            butAnswer2 = FindViewById<Button>(Resource.Id.resultButton2);
            butAnswer3 = FindViewById<Button>(Resource.Id.resultButton3);
            butAnswer4 = FindViewById<Button>(Resource.Id.resultButton4);
            butFreePass = FindViewById<Button>(Resource.Id.butFreePass);
            buttonPanel = FindViewById<LinearLayout>(Resource.Id.linAnswerButtonPanel);
            relQuestionTimer = FindViewById<RelativeLayout>(Resource.Id.relQuestionTimer);
            relQuestionFiller = FindViewById<RelativeLayout>(Resource.Id.relQuestionFiller);
            linQuestionContainer = FindViewById<LinearLayout>(Resource.Id.linQuestionContainer);

            //Set the icons on both sides of the answer buttons
            foreach(Button b in this.butAnswers)
                b.SetCompoundDrawablesWithIntrinsicBounds(
                    Resources.GetDrawable(Resource.Drawable.icon),
                    null,
                    Resources.GetDrawable(Resource.Drawable.icon),
                    null);

            //Diable the button panel, since we cant even see it right now
            buttonPanel.Visibility = ViewStates.Invisible;

            // Each button passes its fixed position; AnswerSelected maps that position back to the
            // answer's index in the quiz.
            butAnswer0.Click += delegate { AnswerSelected(0); };
            butAnswer1.Click += delegate { AnswerSelected(1); };
            butAnswer2.Click += delegate { AnswerSelected(2); };
            butAnswer3.Click += delegate { AnswerSelected(3); };
            butAnswer4.Click += delegate { AnswerSelected(4); };
            
            // The free pass disables every button, records a 1 in FreePassUsed for this question,
            // and answers with the button holding the correct answer,
            // Model.ShuffledAnswerIndexes[0].
            butFreePass.Click += delegate {

                SoundHelper.PlaySoundFX(Sounds.ButtonClick);

                //In case they double click
                butFreePass.Enabled = false;

                foreach (Button b in this.butAnswers)
                    b.Enabled = false;

                SoundHelper.PlaySoundFX(Sounds.Coin);
                // With QuestionIndex 2 the list holds two entries before this line and three after
                // it, so the check in AnswerSelected, 3 <= 2, fails and no second entry is added
                // for this question.
                Model.FreePassUsed.Add(1);
                butFreePass.Visibility = ViewStates.Invisible;

                //Answer with the correct option
                this.AnswerSelected(Model.ShuffledAnswerIndexes[0]);
            };
            // Hidden until ShowAnswers decides whether the pass may be offered.
            butFreePass.Visibility = ViewStates.Invisible;


            // Loads the equalizer's animation config from XML before any Start call in
            // ShowAnswers.
            this.imgEqualizer.LoadAnimationConfig(Resource.Xml.Animation_Equalizer);
            // Press-and-hold preview: pressing the thumbnail shows the full image, and releasing
            // it hides the image again after HidePictureDelay, 600 ms at multiplier 1. Other touch
            // actions, such as a cancel, change nothing.
            imgQuestionImageThumbnail.Touch += (object view, View.TouchEventArgs motionEvent) =>
            {
                //Start looking at the picture full-screen
                if (motionEvent.Event.Action == MotionEventActions.Down)
                {
                    imgQuestionImage.Visibility = ViewStates.Visible;
                }
                else if (motionEvent.Event.Action == MotionEventActions.Up)
                {
                    UIDispatcherBase.InvokeDelay(TimeSpan.FromMilliseconds(this.HidePictureDelay), 
                        () => { imgQuestionImage.Visibility = ViewStates.Invisible; });
                }
            };
                
            // Reset here and in ResetView; the Elapsed handler below counts up from it.
            TotalTime = 0;
            // Runs off the UI thread, so it only builds layout params and posts the view work. p
            // is the percent of the allowed time used, and the allowed time is TimeMultiplier ×
            // 10000 ms: with multiplier 1 and TotalTime 5000, p is 50 and both parts get weight
            // 50, while with multiplier 2 the same 5000 ms gives 25 and 75.
            CountdownTimer.Elapsed += new ElapsedEventHandler((object sender, ElapsedEventArgs e) =>
            {
                TotalTime += 50;
                double p = TotalTime / (Model.TimeMultiplier * 10000) * 100;

                LinearLayout.LayoutParams lp1 = new LinearLayout.LayoutParams(0, 25, (float)(p));
                LinearLayout.LayoutParams lp2 = new LinearLayout.LayoutParams(0, 25, (float)(100 - p));

                // The limit is checked after the layout params are built, so the final tick still
                // pushes a full bar to the screen after TimedOut has been posted.
                if (TotalTime > (Model.TimeMultiplier * 10000))
                {
                    // The timer is stopped first and TimedOut runs on the UI thread, where it
                    // checks IsAnswerSelected, so an overlapping tick or an answer tapped at the
                    // same moment cannot record the question twice.
                    CountdownTimer.Stop();
                    UIDispatcherBase.Invoke(TimedOut);
                }

                // View changes must happen on the UI thread, hence the post; new weights and a
                // relayout of the container redraw the progress bar.
                UIDispatcherBase.Invoke(() =>
                {
                    relQuestionTimer.LayoutParameters = lp1;
                    relQuestionFiller.LayoutParameters = lp2;
                    relQuestionTimer.Invalidate();
                    linQuestionContainer.RequestLayout();
                });
            });

            // Leaves the label empty, the buttons hidden and the bar empty until the first
            // question renders.
            ResetView();
        }

        /// <summary>
        /// Moves the screen through its states: Create and Resume hop straight to QuestionStarted,
        /// QuestionStarted shows the question at Model.QuestionIndex, and QuestionAnswered closes
        /// the finished question and starts the next one while any remain. Every state ends in
        /// base.RenderView.
        /// </summary>
        public override void RenderView()
        {
            Log.Debug("RenderView() Called " + this.Model.State.ToString());

            if (Model.State == QuizQuestionStateType.Create || Model.State == QuizQuestionStateType.Resume)
            {
                lblCategoryName.Text = Model.Quiz.QuizName;

                imgCategoryIcon.SetImageBitmap(BitmapFactory.DecodeResource(
                    Resources, ResourceHelper.GetCategoryIcon(Model.Quiz.QuizCategoryId, true)));
              
                // The header is filled once, then the state moves to QuestionStarted, and that
                // renders the first question.
                this.ChangeState(QuizQuestionStateType.QuestionStarted);
            }
            else if (Model.State == QuizQuestionStateType.QuestionStarted)
            {
                ResetView();
                // The pass can be pressed only when it is Available; the left icon is fixed and
                // the right one shows the cost, using the greyed variant when the pass cannot be
                // used.
                this.butFreePass.Enabled = (Model.FreePassState == PowerUpState.Available);
                this.butFreePass.SetCompoundDrawablesWithIntrinsicBounds(
                    this.GetDrawableWithHeightAndWidth(Resource.Drawable.icon_powerups_question_pass4, 30, 30),
                    null,
                    this.butFreePass.Enabled
                        ? this.GetDrawableWithHeightAndWidth(ResourceHelper.GetButtonIcon(Model.FreePassCost), 30, 30)
                        : this.GetDrawableWithHeightAndWidth(ResourceHelper.GetDisabledButtonIcon(Model.FreePassCost), 30, 30),
                    null);

                //Select the background of the help button
                if (!this.butFreePass.Enabled)
                {
                    this.butFreePass.SetBackgroundResource(Resource.Drawable.button_disabled);
                }

                // Prepares the image or the equalizer for this question before its text is shown.
                SetupImageViews();

                // Typing music plays at volume 0.4 while DisplayQuestion paces the text;
                // ShowAnswers starts the next track when the answers appear.
                SoundHelper.PlayBackgroundMusic(this, Resource.Raw.quizmusic_questiontyping, (float)0.4);

                DisplayQuestion(Model.Quiz.Questions[Model.QuestionIndex].Question);
                IsAnswerSelected = false; //We're starting a new q.  Reset this
            }
            else if (Model.State == QuizQuestionStateType.QuestionAnswered)
            {
                // QuestionIndex has already been moved forward when QuestionAnswered renders, so
                // the question that just ended is at QuestionIndex - 1.
                int currentIndex = Model.QuestionIndex - 1;
                // Only audio questions started the equalizer and a question sound in ShowAnswers,
                // so only they are stopped here.
                if (Model.Quiz.Questions[currentIndex].ResourceMimeType == WeldaVik.QuizzleMeMobileConstants.RESOURCEMIME_AUDIO)
                {
                    imgEqualizer.Stop();
                    // Each question has its own audio entry, counted from QuestionResource1 by
                    // question index.
                    SoundHelper.StopQuestionMusic(Sounds.QuestionResource1 + currentIndex);
                }

                // After the last question QuestionIndex equals the count and the state stays
                // QuestionAnswered; with 5 questions, an index of 5 is not below 5.
                if (Model.QuestionIndex < Model.Quiz.Questions.Count)
                    this.ChangeState(QuizQuestionStateType.QuestionStarted);

                ResetView();
            }

            base.RenderView();
        }

        /// <summary>
        /// Clears the header and re-enables the free pass button when the view is torn down;
        /// RenderView sets the pass again from Model.FreePassState on the next question.
        /// </summary>
        public override void CleanUpView()
        {
            lblCategoryName.Text = "";
            this.butFreePass.Enabled = true;
        }

        /// <summary>
        /// Records the answer on the button at ButtonIndex, 0 to 4, and plays out the result.
        /// IsAnswerSelected lets it run at most once per question; it stops the countdown and
        /// music, stores the time and answer, then queues the result display and the move to
        /// QuestionAnswered.
        /// </summary>
        protected void AnswerSelected(int ButtonIndex)
        {
            if (!IsAnswerSelected)
            {
                IsAnswerSelected = true; //For some reason, the events are firing twice 90% of the time.  Put a flag to prevent this

                SoundHelper.StopBackgroundMusic(Resource.Raw.quizmusic_audiothinking);
                SoundHelper.StopBackgroundMusic(Resource.Raw.quizmusic_question);
                SoundHelper.Stop(Sounds.QuestionCountdown);
                SoundHelper.PlaySoundFX(Sounds.ButtonClick);

                //In case they double click
                this.butFreePass.Enabled = false;

                foreach (Button b in this.butAnswers)
                    b.Enabled = false;

                // Stopped before the time is stored so that no later tick counts this question any
                // further; TimedOut would return anyway because the flag is already set.
                this.CountdownTimer.Stop();

                // Answer time in ms divided by TimeMultiplier, so questions with different
                // allowances compare on the 10000 scale that TimedOut uses: 6000 ms with a
                // multiplier of 2 is stored as 3000.
                Model.AnswerTimes.Add(Convert.ToInt32((DateTime.Now - StartTime).TotalMilliseconds / Model.TimeMultiplier));
                // Stores the answer's index in the quiz, not the button: with
                // ShuffledAnswerIndexes [3, 0, 4, 1, 2], button 4 stores 2 and button 3 stores 0,
                // the correct answer.
                Model.Answers.Add( Model.ShuffledAnswerIndexes.IndexOf(ButtonIndex));

                //Manually track the free pass, since we can't in the answers list
                if (Model.FreePassUsed.Count <= Model.QuestionIndex)
                    Model.FreePassUsed.Add(0);

                //Sound and Animation
                this.butAnswers[ButtonIndex].SetBackgroundResource(Resource.Drawable.button_active);

                // Steps are added in order and start only on Invoke, each waiting for its own
                // delay.
                EventQueue eq = new EventQueue();

                // IndexOf returning 0 means the tapped button holds the quiz's first answer, which
                // this code treats as the correct one.
                if (Model.ShuffledAnswerIndexes.IndexOf(ButtonIndex) == 0)
                {
                    eq.Add(ShowAnswerResultDelay, () =>
                    {
                        SoundHelper.PlaySoundFX(Sounds.QuestionCorrect);
                        this.butAnswers[ButtonIndex].SetBackgroundResource(Resource.Drawable.border_id_ok);
                        this.butAnswers[ButtonIndex].SetTextColor(Android.Graphics.Color.White);
                        this.butAnswers[ButtonIndex].SetCompoundDrawablesWithIntrinsicBounds(
                            this.GetDrawableWithHeightAndWidth(Resource.Drawable.icon, 20, 20),
                            null,
                            this.GetDrawableWithHeightAndWidth(Resource.Drawable.icon_correct_white, 20, 20),
                            null);
                    });
                }
                else
                {
                    // The wrong-answer sound plays at once, while the correct-answer sound in the
                    // other branch waits for ShowAnswerResultDelay.
                    SoundHelper.PlaySoundFX(Sounds.QuestionIncorrect);

                    //Show wrong but don't play a sound
                    eq.Add(ShowAnswerResultDelay, () =>
                    {
                        //Create a black border around the incorrect one
                        this.butAnswers[ButtonIndex].SetBackgroundResource(Resource.Drawable.border_id_error);
                        this.butAnswers[ButtonIndex].SetTextColor(Android.Graphics.Color.White);
                        this.butAnswers[ButtonIndex].SetCompoundDrawablesWithIntrinsicBounds(
                            this.GetDrawableWithHeightAndWidth(Resource.Drawable.icon, 20, 20),
                            null,
                            this.GetDrawableWithHeightAndWidth(Resource.Drawable.icon_incorrect_white, 20, 20),
                            null);
                    });

                    //Show the right answer after some ms
                    eq.Add(ShowCorrectAnswerDelay, () =>
                    {
                        //Create a green border around the correct answer
                        this.butAnswers[Model.ShuffledAnswerIndexes[0]].SetBackgroundResource(Resource.Drawable.border_id_ok);
                        this.butAnswers[Model.ShuffledAnswerIndexes[0]].SetTextColor(Android.Graphics.Color.White);
                        this.butAnswers[Model.ShuffledAnswerIndexes[0]].SetCompoundDrawablesWithIntrinsicBounds(
                            this.GetDrawableWithHeightAndWidth(Resource.Drawable.icon, 20, 20),
                            null,
                            this.GetDrawableWithHeightAndWidth(Resource.Drawable.icon_correct_white, 20, 20),
                            null);
                    });
                }

                //Now, either add another answer or move to the next state, unless the quiz was left meanwhile
                eq.Add(MoveToNextQuestionDelay, () => { if (!PausedMidGame) ChangeState(QuizQuestionStateType.QuestionAnswered); });
                // The steps run one after another, and QuestionAnswered comes last, so the result
                // stays on screen for MoveToNextQuestionDelay before the next question.
                eq.Invoke();
            }
        }

        /// <summary>
        /// Handles the countdown running out: records the question as skipped, then shows the
        /// correct answer and moves on, like the wrong-answer path of AnswerSelected but with no
        /// button marked.
        /// </summary>
        protected void TimedOut()
        {
            // A question already answered, or timed out by an earlier tick, is not recorded again.
            if (IsAnswerSelected)
                return;
            IsAnswerSelected = true;

            //Time out, mark as skipped
            Model.AnswerTimes.Add(10000);
            // -1 marks no answer, since real entries are quiz indexes from 0 up; the stored time
            // of 10000 equals the full allowance once divided by TimeMultiplier, the way
            // AnswerSelected stores times.
            Model.Answers.Add(-1);
            // Added without the length check AnswerSelected makes: a free pass always passes
            // through AnswerSelected, which sets IsAnswerSelected, so a question that reaches this
            // point has no FreePassUsed entry yet.
            Model.FreePassUsed.Add(0);


            // TimedOut is posted to the UI thread by the timer, so the button changes run there.
            UIDispatcherBase.Invoke(() =>
            {

            //Disable all the buttons, the free pass too, so it cannot answer the timed-out question
                this.butFreePass.Enabled = false;
                foreach (Button b in this.butAnswers)
                    b.Enabled = false;

                // The correct answer appears after ShowCorrectAnswerDelay and the move follows
                // after MoveToNextQuestionDelay, 400 and 2000 ms at multiplier 1.
                EventQueue EQ1 = new EventQueue();

                //Show the correct answer
                EQ1.Add(this.ShowCorrectAnswerDelay, () =>
                {
                    //Create a green border around the correct answer
                    this.butAnswers[Model.ShuffledAnswerIndexes[0]].SetBackgroundResource(Resource.Drawable.border_id_ok);
                    this.butAnswers[Model.ShuffledAnswerIndexes[0]].SetTextColor(Android.Graphics.Color.White);
                    this.butAnswers[Model.ShuffledAnswerIndexes[0]].SetCompoundDrawablesWithIntrinsicBounds(
                        this.GetDrawableWithHeightAndWidth(Resource.Drawable.icon, 20, 20),
                        null,
                        this.GetDrawableWithHeightAndWidth(Resource.Drawable.icon_correct_white, 20, 20),
                        null);
                });

                //Now, either add another answer or move to the next state, unless the quiz was left meanwhile
                EQ1.Add(this.MoveToNextQuestionDelay, () => { if (!PausedMidGame) ChangeState(QuizQuestionStateType.QuestionAnswered); });

                //Go
                EQ1.Invoke();
            });

        }

        /// <summary>
        /// Prepares the media area for the question at QuestionIndex. An image question fetches its
        /// file through QuizzleMeResourceApi with caching and sizes the full image view, an audio
        /// question shows the equalizer, and a question with no MIME type hides the thumbnail and
        /// equalizer. When the fetch returns no file, the image views stay as ResetView left them.
        /// </summary>
        protected void SetupImageViews()
        {
            if (!String.IsNullOrEmpty(Model.Quiz.Questions[Model.QuestionIndex].ResourceMimeType))
            {
                //if it is image, just show the image view.  Hide the animated imageview
                if(Model.Quiz.Questions[Model.QuestionIndex].ResourceMimeType == QuizzleMeMobileConstants.RESOURCEMIME_IMAGE)
                {
                    QuizzleMeResourceApi.GetResourceURL(Model.Quiz.Questions[Model.QuestionIndex].ResourceUrl,
                        QuizzleMeResourceApiCacheType.Cache,
                        (String url, String file, Exception ex) =>
                        {
                            if (!String.IsNullOrEmpty(file))
                            {
                                // The image's longest side is capped by display width: 300 px up
                                // to 480 wide, 800 above 800, and 400 in between, with
                                // LayoutHPadding 40 in every case.
                                Android.Views.Display display = WindowManager.DefaultDisplay;

                                float LayoutHPadding = 40;
                                float ImageThumpnalMaxPixel = 400;
                                if (display.Width <= 480)
                                {
                                    LayoutHPadding = 40;
                                    ImageThumpnalMaxPixel = 300;
                                }
                                else if (display.Width > 800)
                                {
                                    ImageThumpnalMaxPixel = 800;
                                }

                                Bitmap bitmap = BitmapFactory.DecodeFile(file);
                                imgQuestionImage.SetImageBitmap(bitmap);
                                imgQuestionImageThumbnail.SetImageBitmap(bitmap);
                                // Scales the longer side to the cap: a 1000 × 500 bitmap with cap
                                // 400 gets ratio 0.4, so the view is 1000 × 0.4 + 80 = 480 wide
                                // and 500 × 0.4 + 120 = 320 high, two paddings across and three
                                // down.
                                float imageRatio = ImageThumpnalMaxPixel / ((bitmap.Width > bitmap.Height) ? bitmap.Width : bitmap.Height);

                                RelativeLayout.LayoutParams 
                                    rl = new RelativeLayout.LayoutParams(
                                        Convert.ToInt32(bitmap.Width * imageRatio + LayoutHPadding * 2),// Width
                                        Convert.ToInt32(bitmap.Height * imageRatio + LayoutHPadding * 3));// Height
                                // In portrait the image sits below the question text with the
                                // larger margin; in landscape only the margin applies.
                                rl.AddRule(LayoutRules.CenterHorizontal);

                                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                                {
                                    rl.AddRule(LayoutRules.Below, lblQuestion.Id);
                                    rl.TopMargin = UIHelper.
                                        GetPadding(Resources, 200);
                                }
                                else
                                {
                                    rl.TopMargin = UIHelper.
                                        GetPadding(Resources, 103);
                                }
                                imgQuestionImage.LayoutParameters = rl;
                            }
                        }
                    );
                }

                // Checked separately from the image branch, so any type other than audio, image
                // included, hides the equalizer.
                if(Model.Quiz.Questions[Model.QuestionIndex].ResourceMimeType == QuizzleMeMobileConstants.RESOURCEMIME_AUDIO)
                {
                    imgEqualizer.Visibility = ViewStates.Visible;
                }
                else
                {
                    imgEqualizer.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                imgQuestionImageThumbnail.Visibility = ViewStates.Invisible;
                imgEqualizer.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Returns every widget to its blank state: text cleared, images dropped, panel and free
        /// pass hidden, timer bar empty with TotalTime 0, and each answer button enabled, hidden
        /// and in default style. It neither stops CountdownTimer nor changes IsAnswerSelected.
        /// </summary>
        protected void ResetView()
        {
            lblQuestion.Text = "";
            imgQuestionImage.Visibility = ViewStates.Invisible;
            imgQuestionImageThumbnail.Visibility = ViewStates.Invisible;
            imgQuestionImage.SetImageBitmap(null);
            imgQuestionImageThumbnail.SetImageBitmap(null);
            imgEqualizer.Visibility = ViewStates.Invisible;
            this.buttonPanel.Visibility = ViewStates.Invisible;

            this.butFreePass.Visibility = ViewStates.Invisible;

            //Reset Timer view
            LinearLayout.LayoutParams lp0 = new LinearLayout.LayoutParams(0, 25, 1);
            LinearLayout.LayoutParams lp1 = new LinearLayout.LayoutParams(0, 25, 0);
            // Weight 0 for the timer part and 1 for the filler gives an empty bar.
            relQuestionTimer.LayoutParameters = lp1;
            relQuestionFiller.LayoutParameters = lp0;
            TotalTime = 0;

            foreach (Button b in this.butAnswers)
            {
                b.Enabled = true;
                b.Visibility = ViewStates.Invisible;
                b.SetBackgroundResource(Resource.Drawable.border_id_default);
                b.SetTextColor(Android.Graphics.Color.Black);
                b.SetCompoundDrawablesWithIntrinsicBounds(null, null, null, null);
            }
        }

        /// <summary>
        /// Shows the whole question text at once, then a System.Threading.Timer ticking every
        /// QuestionDisplayInterval counts i past the text length before calling ShowAnswers, so
        /// longer questions wait longer for their answers. A 20-character question at multiplier 1
        /// raises i from 1 to 21 over 20 ticks and calls ShowAnswers on the 21st, about 1470 ms in.
        /// </summary>
        protected void DisplayQuestion(String Question)
        {
            QuizQuestion q = Model.Quiz.Questions[Model.QuestionIndex];

            //show image img not thumbnail
            if (!String.IsNullOrEmpty(q.ResourceMimeType)
                && q.ResourceMimeType.ToLower() == QuizzleMeMobileConstants.RESOURCEMIME_IMAGE)
            {
                // An image question shows the full image after AnswerDisplayDelay, 200 ms at
                // multiplier 1; ShowAnswers later swaps it for the thumbnail.
                UIDispatcherBase.InvokeDelay(TimeSpan.FromMilliseconds(AnswerDisplayDelay), () =>
                {
                    this.imgQuestionImage.Visibility = ViewStates.Visible;
                });
            }


            //Display the question
            lblQuestion.Text = Question;

            int i = 1;
            Object QuestionTypeLock = new Object();
            System.Threading.Timer timer = null;
            // The callback runs on a thread-pool thread, so i is read and changed only inside the
            // posted UI action; timer is captured so the final tick can dispose it and end the
            // ticks.
            timer = new System.Threading.Timer(ignore =>
            {
                lock (QuestionTypeLock)
                {                    
                    UIDispatcherBase.Invoke(() =>
                    {
                        if (i > Question.Length)
                        {
                            timer.Dispose();
                            ShowAnswers();
                        }
                        else
                        {
                            i++;
                        }
                    });
                }
            }, null, TimeSpan.FromMilliseconds(QuestionDisplayInterval), TimeSpan.FromMilliseconds(QuestionDisplayInterval));
        }

        /// <summary>
        /// Starts the answering phase: plays the question audio or background music, queues the
        /// reveal of the panel and of each button in turn, fills the texts, greys out answers the
        /// model has disabled, may offer the free pass and later hide the disabled answers, then
        /// starts the countdown. Returns at once if the quiz was left while the text was being
        /// paced.
        /// </summary>
        protected void ShowAnswers()
        {
            if (PausedMidGame)
                return;
            QuizQuestion q = Model.Quiz.Questions[Model.QuestionIndex];
            EventQueue EQ = new EventQueue();

            if (q.ResourceMimeType == QuizzleMeMobileConstants.RESOURCEMIME_AUDIO)
            {
                this.imgEqualizer.Visibility = ViewStates.Visible;
                this.imgEqualizer.Start();
                SoundHelper.PlayQuestionMusic(Sounds.QuestionResource1 + Model.QuestionIndex);
            }
            else if (Model.TimeMultiplier == 1)
            {
                SoundHelper.PlayBackgroundMusic(this, Resource.Raw.quizmusic_audiothinking, (float)0.4);
            }
            else
            {
                SoundHelper.PlayBackgroundMusic(this, Resource.Raw.quizmusic_question, (float)0.4);
            }

            if (!String.IsNullOrEmpty(q.ResourceMimeType)
                && q.ResourceMimeType.ToLower() == QuizzleMeMobileConstants.RESOURCEMIME_IMAGE)
            {
                EQ.Add(this.AnswerDisplayInterval, () =>
                {
                    this.imgQuestionImage.Visibility = ViewStates.Gone;
                    this.imgQuestionImageThumbnail.Visibility = ViewStates.Visible;
                });
            }

            EQ.Add(this.AnswerDisplayInterval, () => { buttonPanel.Visibility = ViewStates.Visible; });
            EQ.Add(this.AnswerDisplayInterval, () => { butAnswers[0].Visibility = ViewStates.Visible; });
            EQ.Add(this.AnswerDisplayInterval, () => { butAnswers[1].Visibility = ViewStates.Visible; });
            EQ.Add(this.AnswerDisplayInterval, () => { butAnswers[2].Visibility = ViewStates.Visible; });
            EQ.Add(this.AnswerDisplayInterval, () => { butAnswers[3].Visibility = ViewStates.Visible; });
            EQ.Add(this.AnswerDisplayInterval, () => { butAnswers[4].Visibility = ViewStates.Visible; });
            // StartTime is set in the step after the last button becomes visible, so the reveal is
            // not counted in the answer time.
            EQ.Add(this.AnswerDisplayInterval, () => { StartTime = DateTime.Now; });

            //Add Possible Answers
            List<Button> butAnswersDisabled = new List<Button>();
            // Loops over ShuffledAnswers, so it needs at most five entries to fit the buttons. A
            // button is disabled when the quiz index of its answer, found through IndexOf, is in
            // DisabledAnswerIndexes.
            for (int i = 0; i < Model.ShuffledAnswers.Length; i++)
            {
                butAnswers[i].Text = Model.ShuffledAnswers[i];

                if (Model.DisabledAnswerIndexes.Contains(Model.ShuffledAnswerIndexes.IndexOf(i)))
                {
                    butAnswers[i].Enabled = false;
                    butAnswers[i].SetBackgroundResource(Resource.Drawable.button_disabled);
                    butAnswersDisabled.Add(butAnswers[i]);
                }
            }

            //Only do this if we are ready
            if (Model.FreePassState == PowerUpState.Available || Model.FreePassState == PowerUpState.InsufficentCoins)
            {
                // With InsufficentCoins the pass is shown but stays disabled, since RenderView
                // enabled it only for Available.
                EQ.Add(ShowFreePassDelay, () => { this.butFreePass.Visibility = ViewStates.Visible; });
            }

            //Wax Off
            if (Model.DisabledAnswerIndexes.Count > 0)
            {
                // Disabled answers are first shown greyed out, then hidden after
                // DisableAnswersDelay.
                WaxOffInEventQueue(EQ, butAnswersDisabled.ToArray());
            }

            EQ.Invoke();

            CountdownTimer.Start();
        }

        /// <summary>
        /// Adds one 1 ms step that schedules the hiding of the given views after
        /// DisableAnswersDelay, 2000 ms at multiplier 1, through UIDispatcher, so later steps in
        /// the queue do not wait for that hide.
        /// </summary>
        protected void WaxOffInEventQueue(EventQueue EQ, params View[] views)
        {
            EQ.Add(1, () =>
            {
                UIDispatcher.GetInstance().InvokeDelay(TimeSpan.FromMilliseconds(this.DisableAnswersDelay), () =>
                {
                    foreach (View v in views)
                    {
                        v.Visibility = ViewStates.Invisible;
                    }
                });
            });
        }

        /// <summary>
        /// When the activity stops while not already paused, not in Stop, and with QuestionIndex
        /// below 5, it freezes the quiz: the countdown stops, the view clears, the state becomes
        /// Stop and the question sounds end.
        /// </summary>
        protected override void OnStop()
        {
            //only save state if the state is within question and isn't Stop yet
            if (!PausedMidGame &&
                Model.State != QuizQuestionStateType.Stop
                && Model.QuestionIndex < 5 )
            {
                Android.Util.Log.Debug("ONSTOP", "the game hit on stop");
                PausedMidGame = true;
                CountdownTimer.Stop();
                // The view is cleared and the state set to Stop, so OnRestart knows the quiz
                // was left partway.
                ResetView();                
                Model.State = QuizQuestionStateType.Stop;

                //remove audio question if exist
                if (Model.QuestionIndex != -1 &&
                    Model.Quiz.Questions[Model.QuestionIndex].ResourceMimeType == QuizzleMeMobileConstants.RESOURCEMIME_AUDIO)
                {
                    imgEqualizer.Stop();
                    SoundHelper.StopQuestionMusic(Sounds.QuestionResource1 + Model.QuestionIndex);
                }
                SoundHelper.Stop(Sounds.QuestionTyping);
            } 
            
            base.OnStop();
        }

        /// <summary>
        /// A quiz left partway is not resumed: on return the flag is cleared and the user is sent
        /// to the main menu instead.
        /// </summary>
        protected override void OnRestart()
        {
            if (PausedMidGame && 
                this.Model.State == QuizQuestionStateType.Stop)
            {
                Android.Util.Log.Debug("ONRESTART", "the game has restarted");
                PausedMidGame = false;
                this.Navigate("Main Menu");
            }
            base.OnRestart();
        }


        #region Private Methods

        // helper function for changing image size
        private Drawable GetDrawableWithHeightAndWidth(int ResouceId, int Width, int Height)
        {
            // The cast requires the resource to be a bitmap drawable; the copy is scaled to Width
            // and Height after each is converted by screen density.
            Bitmap bitmap = ((BitmapDrawable)Resources.GetDrawable(ResouceId)).Bitmap;
            return new BitmapDrawable(Resources, Bitmap.CreateScaledBitmap(bitmap, GetPadding(Width), GetPadding(Height), true));
        }

        // helper function for converting pixels by screen density
        private int GetPadding(int paddingPixel)
        {
            // Multiplies by display density and rounds: 30 at density 2.0 gives 60 px, and at
            // density 1.5 gives 45.
            float density = Resources.DisplayMetrics.Density;
            return Convert.ToInt32((paddingPixel * density));
        }
        #endregion
        #endregion
    }
}
