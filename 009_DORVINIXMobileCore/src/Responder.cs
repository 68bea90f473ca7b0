using System;
using System.Collections.Generic;
using System.Linq;
using AddLive;
using Java.Util;
using Mobile.Util.Common.Logging;

namespace DORVINIX.Mobile.Core
{
    #region VideoResponder objects

    /// <summary>
    /// Adapts the SDK's error/result callbacks to a single delegate: on error the data is
    /// default(T), on success the error is null.
    /// </summary>
    public class VideoResponder<T> : ResponderAdapter
    {
        public delegate void VideoResponderDelegate(ALError error, T data);

        readonly VideoResponderDelegate _responder;

        public VideoResponder(VideoResponderDelegate responder)
        {
            _responder = responder;
        }

        public override void ErrHandler(int err, String msg)
        {
            _responder(new ALError(err, msg), default(T));
        }

        /// <summary>
        /// Any failure while converting the result is reported through the same delegate with
        /// CAST_ERROR instead of propagating back into the SDK callback.
        /// </summary>
        public override void ResultHandler(Java.Lang.Object result)
        {
            try
            {
                // try to cast
                // AddLive.IMediaConnection is the only foreseen object to
                // fail in this case, so we need to take that into account below.

                if (typeof(T) == typeof(String))
                {
                    // have to cast result to a string before the cast to generic type.
                    var strCast = (T)Convert.ChangeType(result.ToString(), typeof(T));
                    // For T of string the result's ToString() text is passed on, so any Java
                    // object is accepted here.
                    _responder(null, strCast);
                }
                else if (typeof(T) == typeof(IMediaConnection))
                {
                    // IMediaConnection cast won't work from object
                    _responder(null, default(T));
                }
                else
                {
                    // Convert.ChangeType throws if the result cannot become T, which lands in the
                    // catch below.
                    var cast = (T)Convert.ChangeType(result, typeof(T));
                    _responder(null, cast);
                }
            }
            catch (Exception e)
            {
                // this is an internal error, not the result of the
                // failed videoApi call, so it warrants its own error code
                const string errMsg = "Exception casting video api result";
                Logger.Instance.Error(e, errMsg);

                // no object to return
                _responder(new ALError(BaseVideoService.CAST_ERROR, errMsg), default(T));
            }
        }
    }

    /// <summary>
    /// Same contract as VideoResponder, but for array results; data is null whenever an error is
    /// passed.
    /// </summary>
    public class VideoResponderWithArray<T> : ResponderAdapter
    {
        public delegate void VideoResponderDelegate(ALError error, T[] data);

        readonly VideoResponderDelegate _responder;

        public VideoResponderWithArray(VideoResponderDelegate responder)
        {
            _responder = responder;
        }

        public override void ErrHandler(int err, String msg)
        {
            _responder(new ALError(err, msg), null);
        }

        public override void ResultHandler(Java.Lang.Object result)
        {
            try
            {
                // try to cast the Object[] to generic type array
                T[] cast = result.ToArray<T>();
                _responder(null, cast);
            }
            catch (Exception e)
            {
                // this is an internal error, not the result of the
                // failed videoApi call, so it warrants its own error code
                const string errMsg = "Exception casting video api result to array";
                Logger.Instance.Error(e, errMsg);

                // no object to return
                _responder(new ALError(BaseVideoService.CAST_ERROR, errMsg), null);
            }

        }
    }

    /// <summary>
    /// Expects the SDK result to be a java.util.LinkedList of ALDevice; anything else, including a
    /// non-device element, ends in CAST_ERROR.
    /// </summary>
    public class VideoResponderWithDeviceList : ResponderAdapter
    {
        public delegate void VideoResponderDelegate(ALError error, ALDevice[] data);

        readonly VideoResponderDelegate _responder;

        public VideoResponderWithDeviceList(VideoResponderDelegate responder)
        {
            _responder = responder;
        }

        public override void ErrHandler(int err, String msg)
        {
            _responder(new ALError(err, msg), null);
        }

        public override void ResultHandler(Java.Lang.Object result)
        {
            try
            {
                LinkedList castList = (LinkedList)Convert.ChangeType(result, typeof(LinkedList));
                var nList = new List<ALDevice>();

                // convert java.util.LinkedList to List<ALDevice>
                IIterator iterator = castList.Iterator();
                // List order is preserved, so the returned array keeps the order the SDK gave. An
                // empty list yields an empty array, not null.
                while (iterator.HasNext)
                {
                    nList.Add((ALDevice)iterator.Next());
                } // while

                _responder(null, nList.ToArray());
            }
            catch (Exception e)
            {
                // this is an internal error, not the result of the
                // failed videoApi call, so it warrants its own error code
                const string errMsg = "Exception casting video api result to linked list";
                Logger.Instance.Error(e, errMsg);

                // no object to return
                _responder(new ALError(BaseVideoService.CAST_ERROR, errMsg), null);
            }

        }
    }

    /// <summary>
    /// For calls whose result carries no data: success is reported as a null error and the result
    /// object is ignored.
    /// </summary>
    public class VideoResponderSimple : ResponderAdapter
    {
        public delegate void VideoResponderDelegate(ALError error);

        readonly VideoResponderDelegate _responder;

        public VideoResponderSimple(VideoResponderDelegate responder)
        {
            _responder = responder;
        }

        public override void ErrHandler(int err, String msg)
        {
            _responder(new ALError(err, msg));
        }

        public override void ResultHandler(Java.Lang.Object result)
        {
            _responder(null);
        }
    }

    #endregion

    /// <summary>
    /// Turns the SDK's init state changes into success or error events.
    /// </summary>
    internal class AddLiveInitListener : Java.Lang.Object, IPlatformInitListener
    {
        #region Event

        public event EventHandler OnPlatformInitSuccess;
        public event PlatformInitErrorEventHandler OnPlatformInitError;

        #endregion

        #region Event Handler

        public delegate void PlatformInitErrorEventHandler(object sender, PlatformInitErrorEventArgs e);

        #endregion

        #region Init listener overrides

        /// <summary>
        /// Progress updates are accepted but not forwarded.
        /// </summary>
        public void OnInitProgressChanged(ALInitProgressChangedEvent evt)
        {
        }

        public void OnInitStateChanged(ALInitStateChangedEvent evt)
        {
            Logger.Instance.Debug("Video platform init state changed: state = {0}", evt.State);

            // Every state other than Initialized is reported as an error, so intermediate states
            // also raise OnPlatformInitError with whatever code and message the event holds.
            if (evt.State == ALInitState.Initialized)
            {
                // notify by the event
                if (OnPlatformInitSuccess != null)
                    OnPlatformInitSuccess(this, EventArgs.Empty);
            }
            else
            {
                // notify by the event
                if (OnPlatformInitError != null)
                    OnPlatformInitError(this, new PlatformInitErrorEventArgs(evt.ErrCode, evt.ErrMessage));
            }
        }

        #endregion
    }
}
