/*
 * Runs the patient's waiting-room screen for a visit held in the shared ApplicationSession: it
 * fills the views from the session's Visit, publishes itself and its lifecycle state on the
 * session, and starts a video session on the VideoManager singleton. Video setup is a chain:
 * OnCreate calls StartVideoSession, which hooks the events and calls InitPlatform;
 * OnVideoPlatformReady then connects, and the later connect and disconnect events log to the visit
 * on background tasks. The patient can edit a callback number, which is sent to the server
 * whenever the edited text passes validation. The patient can also pick photos, which are
 * previewed and uploaded. _imageCount links the photo choice to its result, and
 * _uploadPhotoProgressView links an upload's start to its completion.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Mobile.Android.UIUtilities;
using Mobile.BLL.Common.BusinessObjects;
using Mobile.Util.Common.Logging;
using Mobile.Util.Common.Validation;
using Mobile.VELTALOR.Common;
using Android.Telephony;
using Android.Text;
using DORVINIX.Mobile.Core;
using FlurryAnalytics;

namespace Mobile.Android
{
    [Activity(Theme = "@style/DORVINIXTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class WaitingRoomActivity : Activity
    {
        /// <summary>
        /// Created in OnActivityResult when an upload begins, and disposed and nulled on the UI
        /// thread by UploadPhoto or OnUploadImageError; null means no upload dialog is showing.
        /// </summary>
        private ProgressView _uploadPhotoProgressView;
        private MessageAlert _messageAlert;
        /// <summary>
        /// Set to zero in OnCreate and raised in OnImageUploadTypeSelected before any picker opens,
        /// so it counts source choices rather than finished uploads; the same value names the
        /// camera file and fills the uploaded-count text.
        /// </summary>
        private Int32 _imageCount;

        private Button _btnUploadPhoto;
        private TextView _txtUploadedImages;
        private EditText _txtCallbackNumber;
        /// <summary>
        /// Shown after a valid callback number has been sent to the server, and hidden when the
        /// current text fails validation.
        /// </summary>
        private TextView _txtCallbackNumberSaved;

        public WaitingRoomActivity()
        {
        }

        /// <summary>
        /// If setup fails outside the helpers that catch their own errors (SetPhone, SetDoctor and
        /// StartVideoSession), the activity finishes and opens the error page instead of leaving a
        /// half-built waiting room.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);

                SetContentView(Resource.Layout.waitingroom);

                _btnUploadPhoto = FindViewById<Button>(Resource.Id.btnUploadPhoto);
                _btnUploadPhoto.Click += OnUploadPhotoClicked;

                var btnExit = FindViewById<Button>(Resource.Id.btnExit);
                btnExit.Click += OnExitClicked;

                // Visit may be null here; the instruction text is changed to the stand-by text
                // only when a visit exists and asked for video.
                var visit = ApplicationSession.Instance.Visit;
                if (visit != null && visit.VideoRequested)
                {
                    var btnVideoCarriersStandBy = FindViewById<TextView>(Resource.Id.txtInstructionalTestVideoAndCarriers);
                    btnVideoCarriersStandBy.Text = GetString(Resource.String.StandBy);
                }

                SetPhone();

                _txtUploadedImages = FindViewById<TextView>(Resource.Id.txtUploadedImagesCount);

                SetDoctor();
                FindViewById<LinearLayout>(Resource.Id.llDrBio).Click += OnDoctorBioClicked;

                // The alert helper is needed by the upload result handlers, which can run only
                // after OnCreate has finished.
                _messageAlert = new MessageAlert(this);

                _imageCount = 0;

                // Each lifecycle override below updates WaitingRoomState, so the session always
                // holds the latest stage of this instance.
                ApplicationSession.Instance.WaitingRoomActivity = this;
                ApplicationSession.Instance.WaitingRoomState = HomeState.Created;

                // Started last, so video events, which can show dialogs on this activity, arrive
                // only after the views and session registration exist.
                StartVideoSession();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to load Waiting room activity");
                Finish();
                StartActivity(typeof(ErrorPageActivity));
            }
        }

        /// <summary>
        /// Any failure here, such as a null Visit, is logged and leaves the callback field without
        /// its save handler instead of ending OnCreate.
        /// </summary>
        private void SetPhone()
        {
            try
            {
                _txtCallbackNumber = FindViewById<EditText>(Resource.Id.txtCallbackNumber);

                // Android's formatting watcher inserts separators as the patient types, so the
                // text sent to validation and upload is the formatted form.
                _txtCallbackNumber.AddTextChangedListener(new PhoneNumberFormattingTextWatcher());

                var visit = ApplicationSession.Instance.Visit;
                if (visit.PatientVisit != null)
                {
                    _txtCallbackNumber.Text = visit.PatientVisit.VisitPhoneNumber;
                }

                // Attached after the stored number is shown, so only the patient's changes are saved.
                _txtCallbackNumberSaved = FindViewById<TextView>(Resource.Id.txtCallbackNumberSaved);
                // The async lambda is not awaited by the event, so every edit starts its own
                // validate-and-save pass without waiting for earlier ones.
                _txtCallbackNumber.AfterTextChanged += async (sender, e) => await OnCallbackNumberChanged(sender, e);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Set phone failed");
            }
        }

        /// <summary>
        /// Checks the shared session's health when the activity comes back from the stopped state,
        /// before OnStart runs again.
        /// </summary>
        protected override void OnRestart()
        {
            try
            {
                base.OnRestart();

                ApplicationSession.Instance.EnsureSessionHealth(this);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Restart waiting room failed");
            }
        }

        /// <summary>
        /// Ends the Flurry analytics session that OnStart opened, so each visible period forms one
        /// analytics session.
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                base.OnStop();

                ApplicationSession.Instance.WaitingRoomState = HomeState.Stopped;
                FlurryAgent.OnEndSession(this);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Stop waiting room failed");
            }
        }

        /// <summary>
        /// Opens a Flurry session under the session's shared id, enables crash capture and logs the
        /// waiting-room page view each time the screen becomes visible.
        /// </summary>
        protected override void OnStart()
        {
            try
            {
                base.OnStart();

                ApplicationSession.Instance.WaitingRoomState = HomeState.Started;
                FlurryAgent.OnStartSession(this, ApplicationSession.FlurySessionId);
                FlurryAgent.SetCaptureUncaughtExceptions(true);

                FlurryAgent.LogEvent(Logger.PageViewEvisitWaitingRoom);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Start waiting room failed");
            }
        }

        /// <summary>
        /// RestoreState pairs with the SaveState call in OnPause, so session data lost while paused
        /// is reloaded before the state is marked Resumed.
        /// </summary>
        protected override void OnResume()
        {
            try
            {
                base.OnResume();

                ApplicationSession.Instance.RestoreState();

                ApplicationSession.Instance.WaitingRoomState = HomeState.Resumed;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Resume waiting room failed");
            }
        }

        /// <summary>
        /// The state is set before base.OnDestroy, so it reads Destroyed even if the base call
        /// throws.
        /// </summary>
        protected override void OnDestroy()
        {
            try
            {
                ApplicationSession.Instance.WaitingRoomState = HomeState.Destroyed;

                base.OnDestroy();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Destroy waiting room failed");
            }
        }

        /// <summary>
        /// Back does not close the screen directly; it opens the same exit confirmation as the Exit
        /// button.
        /// </summary>
        public override void OnBackPressed()
        {
            OnExitRequested();
        }

        /// <summary>
        /// Saves session state and stops publishing local video while the screen is not in the
        /// foreground; publishing is stopped only when it is active.
        /// </summary>
        protected override void OnPause()
        {
            try
            {
                base.OnPause();

                ApplicationSession.Instance.SaveState();

                var videomanager = DORVINIX.Mobile.Core.VideoManager.Instance;

                if (videomanager.PublishingVideo)
                {
                    videomanager.StopVideo();
                }                

                ApplicationSession.Instance.WaitingRoomState = HomeState.Paused;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Pause waiting room failed");
            }
        }

        /// <summary>
        /// RunOnUiThread lets callers on other threads, such as the video event handlers, show this
        /// dialog, since Android views must be created on the UI thread.
        /// </summary>
        public void NotifyDoctorIsReady()
        {
            RunOnUiThread(() =>
            {
                var readyAlert = new Alert(this, GetString(Resource.String.evisit_wiating_room_doctor_ready_title), GetString(Resource.String.evisit_wiating_room_doctor_ready_desc));
                readyAlert.SetPositiveButton(GetString(Resource.String.Okey), null);
                readyAlert.Show();
            });
        }

        #region Video Session
        /// <summary>
        /// Handlers are attached and SessionID is set before InitPlatform, so OnPlatformReady and
        /// later events cannot fire with no listener or no session. A failure, such as a missing
        /// VideoProvider, is only logged, and the screen stays open without video.
        /// </summary>
        private void StartVideoSession()
        {
            try
            {
                var videomanager = DORVINIX.Mobile.Core.VideoManager.Instance;

                // Hook up all required events

                videomanager.OnPlatformReady += OnVideoPlatformReady;

                // Remote events report the doctor's side, which is logged and, for the video
                // start, shown to the patient.
                videomanager.OnRemoteUserConnected += OnRemoteUserConnected;
                videomanager.OnRemoteUserDisconnected += OnRemoteUserDisconnected;
                videomanager.OnRemoteVideoStarted += OnRemoteVideoStarted;

                // Session events report the patient's own connection and are only logged.
                videomanager.OnSessionConnected += OnVideoSessionConnected;
                videomanager.OnSessionDisconnected += OnVideoSessionDisconnected;            

                // Set the session ID that was passed in
                videomanager.SessionID = ApplicationSession.Instance.Visit.VideoProvider.SessionId;

                // Initialize the platform
                // Wait for OnPlatformReady to be fired before attempting to connect
                videomanager.InitPlatform(Application.ApplicationContext);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Start video session failed");
            }
        }

        /// <summary>
        /// Fired when the doctor's video begins; the visit log is written on a background task so
        /// the network call does not hold up the alert.
        /// </summary>
        private void OnRemoteVideoStarted(object sender, EventArgs e)
        {
            try
            {
                Logger.Instance.Info("Remote video started");

                // The task is not awaited, so an exception inside it is never seen by the catch
                // below.
                Task.Factory.StartNew(
                    () =>
                    {                       
                        var visit = ApplicationSession.Instance.Visit;
                        visit.LogVideoSessionStart(visit.VideoProvider.SessionId, string.Format("Patient {0} started seeing doctor's video", visit.PatientVisit.PatientIdEncrypted));
                    }
                );

                NotifyDoctorIsReady();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "On remote video started failed");
            }
        }

        /// <summary>
        /// Only logs the stop; the screen stays as it is, and the exit dialog remains the patient's
        /// way out.
        /// </summary>
        private void OnRemoteUserDisconnected(object sender, EventArgs e)
        {
            Logger.Instance.Info("OnRemoteUserDisconnected");
            Task.Factory.StartNew(() =>
            {
                var visit = ApplicationSession.Instance.Visit;
                visit.LogVideoSessionStop(visit.VideoProvider.SessionId, string.Format("Doctor disconnected from session with patient {0}", visit.PatientVisit.PatientIdEncrypted));
            });
        }

        /// <summary>
        /// Turns on the speakerphone so the doctor is audible without the phone at the ear, then
        /// logs the connection.
        /// </summary>
        private void OnRemoteUserConnected(object sender, RemoteUserConnectedEventArgs e)
        {
            Logger.Instance.Info("OnRemoteUserConnected");

            // Route audio to speakerphone
            VideoManager.Instance.EnableSpeakerphone();

            // The text depends on MultipleConnections: either "Doctor connected (multiple doctor
            // connections) to session with patient X" or "Doctor connected to session with patient
            // X".
            Task.Factory.StartNew(() =>
            {
                var visit = ApplicationSession.Instance.Visit;
                visit.LogVideoSessionStart(visit.VideoProvider.SessionId, string.Format("Doctor connected{0} to session with patient {1}", e.MultipleConnections ? " (multiple doctor connections)" : string.Empty, visit.PatientVisit.PatientIdEncrypted));
            });
        }

        /// <summary>
        /// This is the second step of the chain started in StartVideoSession: once the platform
        /// reports ready, it logs the version and connects with the visit's member key.
        /// </summary>
        private void OnVideoPlatformReady(object sender, PlatformReadyEventArgs e)
        {
            try
            {
                Logger.Instance.Info("Video platform ready: version = " + e.Version);

                Task.Factory.StartNew(() => ApplicationSession.Instance.Visit.LogVideoSessionInit(string.Format("Platform Initialized: {0}", e.Version)));

                var member_key = ApplicationSession.Instance.Visit.VideoProvider.VideoMemberKey;

                // Connect to the session using the passed in "member key"
                VideoManager.Instance.Connect(member_key, false, false);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "On video platform ready failed");
            }
        }

        /// <summary>
        /// Logs the end of the patient's own session connection on a background task; nothing on
        /// screen changes.
        /// </summary>
        private void OnVideoSessionDisconnected(object sender, SessionDisconnectedEventArgs e)
        {
            Logger.Instance.Debug("OnVideoSessionDisconnected");

            Task.Factory.StartNew(() =>
            {
                var visit = ApplicationSession.Instance.Visit;
                visit.LogVideoSessionStop(visit.VideoProvider.SessionId, string.Format("Patient {0} disconnected from session", visit.PatientVisit.PatientIdEncrypted));
            });
            
        }

        /// <summary>
        /// Logs the patient's own successful connection; the doctor's arrival is reported
        /// separately by OnRemoteUserConnected.
        /// </summary>
        private void OnVideoSessionConnected(object sender, EventArgs e)
        {
            Logger.Instance.Debug("OnVideoSessionConnected");

            Task.Factory.StartNew(() =>
            {                
                var visit = ApplicationSession.Instance.Visit;
                visit.LogVideoSessionStart(visit.VideoProvider.SessionId, string.Format("Patient {0} connected to session", visit.PatientVisit.PatientIdEncrypted));
            });
        }
        #endregion

        /// <summary>
        /// Validates the whole current text on every edit. A partial number while typing fails and
        /// hides the saved label; the first valid text is sent and the label shown, and each later
        /// valid edit is sent again. A server error is logged and leaves the label as it was.
        /// </summary>
        private async Task OnCallbackNumberChanged(object sender, AfterTextChangedEventArgs e)
        {
            try
            {
                var visit = ApplicationSession.Instance.Visit;
                var container = visit.ValidatePhoneNumber(_txtCallbackNumber.Text);
                if (!container.HasErrors())
                {
                    await visit.UpdatePhoneNumber(visit.PatientVisit.PatientVisitIdEncrypted, _txtCallbackNumber.Text);
                    _txtCallbackNumberSaved.Visibility = ViewStates.Visible;
                }
                else
                {
                    _txtCallbackNumberSaved.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "On callback number changed failed");
            }
        }

        /// <summary>
        /// Shows the doctor's name and description in a dialog; a missing Doctor or Description
        /// throws, is logged, and no dialog appears.
        /// </summary>
        private void OnDoctorBioClicked(object sender, EventArgs e)
        {
            try
            {
                var visit = ApplicationSession.Instance.Visit;

                var doctorName = visit.Doctor.DisplayName;
                var doctorInfo = visit.Doctor.Description;
                // Double quotes are removed from the description, so a description stored as
                // "Board certified" shows as Board certified.
                doctorInfo = doctorInfo.Replace("\"", string.Empty);

                var okeyText = GetString(Resource.String.Okey);

                var bioAlert =  new Alert(this, doctorName, doctorInfo);
                bioAlert.SetPositiveButton(okeyText, null);
                bioAlert.Show();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "On doctor bio click failed");
            }
        }

        private void OnExitClicked(object sender, EventArgs e)
        {
            OnExitRequested();
        }

        /// <summary>
        /// Back and Exit both land here; when video was requested, the warning changes to say that
        /// video will be unavailable after leaving.
        /// </summary>
        private void OnExitRequested()
        {
            try
            {
                var titleText = GetString(Resource.String.Exit);
                var messageText = GetString(Resource.String.ExitMessage);
                var visit = ApplicationSession.Instance.Visit;

                if (visit != null && visit.VideoRequested)
                {
                    messageText = GetString(Resource.String.VideoUnavailableExitMessage);
                }

                var exitText = GetString(Resource.String.Exit_);
                var cancelText = GetString(Resource.String.Cancel);

                var exitAlert = new Alert(this, titleText, messageText);
                // Confirming ends the video session and starts the questionnaire screen without
                // finishing this one, so the waiting room stays on the back stack.
                exitAlert.SetPositiveButton(exitText, async () => await OnExitConfirmed());
                exitAlert.SetNegativeButton(cancelText, null);
                exitAlert.Show();

            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "On exit request failed");
            }
        }

        /// <summary>
        /// Contains no await, so it completes synchronously inside the button callback; the video
        /// is torn down before the questionnaire opens.
        /// </summary>
        private async Task OnExitConfirmed()
        {
                ApplicationSession.Instance.TeardownVideo();
                StartActivity(typeof(PreSurveyQuestionnairePageActivity));
        }

        /// <summary>
        /// Covers three cases: a doctor with a name shows that name; a doctor with an empty name
        /// leaves the layout's text; no visit or no doctor shows the bottom-message prefix.
        /// </summary>
        private void SetDoctor()
        {
            try
            {
                var doctorName = FindViewById<TextView>(Resource.Id.txtDoctorName);

                var visit = ApplicationSession.Instance.Visit;
                if (visit != null && visit.Doctor != null)
                {
                    if (!string.IsNullOrEmpty(visit.Doctor.DisplayName))
                    {
                        doctorName.Text = visit.Doctor.DisplayName;
                    }
                }
                else
                {
                    doctorName.Text = this.Resources.GetString(Resource.String.WaitingRoomPageBottomMessagePrefix);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Set doctor failed");
            }
        }

        /// <summary>
        /// Offers camera and gallery in that order, and the index of the chosen item goes to
        /// OnImageUploadTypeSelected; the positive button, labelled Cancel, has no handler.
        /// </summary>
        private void OnUploadPhotoClicked(object sender, EventArgs e)
        {
            try
            {

                var choices = new String[] { this.Resources.GetString(Resource.String.UploadCameraPhoto), this.Resources.GetString(Resource.String.UploadGalleryPhoto) };
                var alert = new Alert(this, this.Resources.GetString(Resource.String.UploadPhotoTitle));
                alert.SetPositiveButton("Cancel", null);
                alert.SetItems(choices, OnImageUploadTypeSelected);
                alert.Show();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Upload photo click failed");
            }
        }

        private void OnImageUploadTypeSelected(object sender, DialogClickEventArgs e)
        {
            try
            {
                // On the third choice the count reaches 3 and the button is disabled. The count
                // rises even if no camera is found or the picker is cancelled later, so those
                // attempts count toward the limit.
                _imageCount++;
                if (_imageCount >= 3)
                {
                    _btnUploadPhoto.Enabled = false;
                }

                // The picker is created for this activity so that its intents can be started with
                // StartActivityForResult below.
                var picker = new global::Xamarin.Media.MediaPicker(this);

                // Item 0 is the camera and item 1 the gallery, which matches the order of the
                // choices array built in OnUploadPhotoClicked. Reordering that array would swap
                // these branches.
                if (e.Which == 1)
                {
                    var intent = picker.GetPickPhotoUI();
                    // Gallery and camera both use request code 1, and OnActivityResult does not
                    // check the code.
                    StartActivityForResult(intent, 1);
                }
                else
                {
                    // With no camera the choice is only logged; no picker opens and the patient
                    // gets no message.
                    if (!picker.IsCameraAvailable)
                    {
                        Logger.Instance.Warn("No camera available");
                    }
                    else
                    {
                        var intent = picker.GetTakePhotoUI(new global::Xamarin.Media.StoreCameraMediaOptions
                        {
                            // The file name carries the current count, so the second choice, if it
                            // is the camera, saves EvisitPhoto_2.jpg.
                            Name = string.Format("EvisitPhoto_{0}.jpg", _imageCount)
                        });

                        StartActivityForResult(intent, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Image upload type selected");
            }
        }

        private void OnImageUploadTypeCanceled(object sender, DialogClickEventArgs e)
        {
        }

        /// <summary>
        /// Handles the picker result: it previews the photo, updates the count text, shows a
        /// progress dialog and starts the upload in the background. A cancelled picker returns
        /// early, with _imageCount already raised.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);

                if (resultCode == Result.Canceled)
                    return;

                Xamarin.Media.MediaFile image_file = null;

                var task = Xamarin.Media.MediaFileExtensions.GetMediaFileExtraAsync(data, this);

                // Wait blocks the UI thread until the picked file is resolved, so the later steps
                // have a path to load.
                task.Wait();

                image_file = task.Result;

                // The bitmap is scaled to fit the visit's maximum upload size, and that same
                // bitmap is used for both the preview and the upload.
                var bitmap = LoadBitmapFromFile(image_file.Path);

                var imagePreview = new ImageView(this)
                {
                    Visibility = ViewStates.Visible
                };

                // Android layout params are in pixels, so each preview is a 200 by 200 pixel tile
                // with a 5 pixel margin, appended after earlier previews.
                var preview_layout_params = new FrameLayout.LayoutParams(200, 200);
                preview_layout_params.SetMargins(5, 5, 5, 5);

                imagePreview.LayoutParameters = preview_layout_params;
                imagePreview.SetImageBitmap(bitmap);
                FindViewById<LinearLayout>(Resource.Id.llPhotoPreviews).AddView(imagePreview);

                var uploadedImageCountText = GetString(Resource.String.UploadPhotosCount);

                // Shows the label followed by _imageCount, for example the label and 2 after the
                // second choice.
                _txtUploadedImages.Text = string.Format("{0} {1}", uploadedImageCountText, _imageCount);

                var message = GetString(Resource.String.UploadingPhotoMessage);
                var title = GetString(Resource.String.UploadingPhotoTitle);
                // Created before the upload starts, so the completion handlers have a dialog to
                // dispose.
                _uploadPhotoProgressView = new ProgressView(this, title, message);

                // StartNew with a delegate that returns UploadPhoto's task produces a nested task
                // that is never awaited, so UploadPhoto must report its own success and failure.
                System.Threading.Tasks.Task.Factory.StartNew(
                    () =>
                    {
                        return UploadPhoto(bitmap);
                    });
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Upload image activity result failed");
            }
        }

        /// <summary>
        /// Decodes within the visit's maximum upload width and height; a failure is logged and
        /// returns null.
        /// </summary>
        private Bitmap LoadBitmapFromFile(String path)
        {
            try
            {
                var width = (int)Visit.MAX_PHOTO_UPLOAD_WIDTH;
                var height = (int)Visit.MAX_PHOTO_UPLOAD_HEIGHT;

                return ImageLoader.DecodeFromFile(path, width, height);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Load bitmap from file failed");
                return null;
            }
        }

        /// <summary>
        /// Runs off the UI thread. It compresses the bitmap, awaits the upload, then on the UI
        /// thread disposes the progress dialog and shows one of three outcomes: no response gives
        /// the generic failure, Successful gives the success alert, and any other response shows
        /// the server's messages.
        /// </summary>
        private async Task UploadPhoto(Bitmap bitmap)
        {
            try
            {
                var buffer = ImageLoader.CompressToByteAry(bitmap);

                var visit = ApplicationSession.Instance.Visit;
                var uploadImageResponse = await visit.UploadPatientVisitImage(visit.PatientVisit.PatientVisitIdEncrypted, buffer);
                
                RunOnUiThread(
                    () =>
                    {
                        if (_uploadPhotoProgressView != null)
                        {
                            _uploadPhotoProgressView.Dispose();
                            _uploadPhotoProgressView = null;
                        }

                        if (uploadImageResponse == null)
                        {
                            _messageAlert.ShowError(this.Resources.GetString(Resource.String.UploadPhotoFailed));
                        }
                        else if (uploadImageResponse.Successful)
                        {
                            var titleText = this.GetString(Resource.String.UploadPhotoSuccessTitle);
                            var messageText = this.GetString(Resource.String.UploadPhotoSuccessMessage);

                            var successrAlert = new Alert(this, titleText, messageText);
                            successrAlert.Show();
                        }
                        else
                        {
                            _messageAlert.ShowError(uploadImageResponse.Messages);
                        }
                    }
                );
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Error while attempting to upload image");

                // Exceptions from compression or upload land here, and the dialog is closed and
                // the failure shown on the UI thread.
                RunOnUiThread(OnUploadImageError);
            }
        }

        /// <summary>
        /// Does the same cleanup as the success path, disposing and nulling the progress view, then
        /// shows the generic upload failure.
        /// </summary>
        private void OnUploadImageError()
        {
            try
            {
                if (_uploadPhotoProgressView != null)
                {
                    _uploadPhotoProgressView.Dispose();
                    _uploadPhotoProgressView = null;
                }
                _messageAlert.ShowError(this.Resources.GetString(Resource.String.UploadPhotoFailed));
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Error setting upload photo failed");
            }
        }
    }
}
