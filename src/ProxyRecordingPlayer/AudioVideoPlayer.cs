/*
 * Plays a recorded screen session through a proxy viewer control (the video stream) together with
 * an optional audio file in Windows Media Player, on one shared timeline where each stream may
 * start at an offset. Each stream keeps its own MediaStatus, and every status change goes through
 * UpdatePlayerState, which derives the combined PlayerState, stops the timer or rewinds on stop,
 * and raises StatusChange. Callers load video with SetVideoFile or SetGatewayVideo, may load audio
 * with SetAudioFile, then call Play. Play and Resume only mark the state PlayPending and start a
 * 100 ms timer, whose Sequencer starts each stream once the timeline reaches it and keeps audio
 * and video aligned. Seeks are asynchronous: SeekVideo and SeekAudio record a restore status and a
 * target, and the seek-complete and position-change handlers finish the work and restart playback.
 */
using System;
using System.Diagnostics;
using System.Timers;
using System.Reflection;
using System.Windows.Forms;
namespace ProxyRecordingPlayer
{
	class AudioVideoPlayer
	{
		#region Event
		//Delegate for StatusChange event
		public delegate void StatusChangHandler();
		/// <summary>
		/// Raised at the end of every UpdatePlayerState call and by Play and Resume, so listeners
		/// can read CurrentStatus.
		/// </summary>
		public event StatusChangHandler StatusChange;

		//Delegate for state Position Update
		public delegate void PositionUpdateHandler();
		/// <summary>
		/// Raised through DoPositionUpdate after a seek completes on either player, and only when
		/// neither stream is still seeking.
		/// </summary>
		public event PositionUpdateHandler PositionUpdate;

		public enum UIEvent
		{
			UIEConnected,
			UIEConnectionFailed,
			UIEDisconnected,
			UIEHostModeSwitch,
		}

		//Delegate for UI update notifications
		public delegate void UINotificationHandler(UIEvent ev);
		/// <summary>
		/// Raised by the proxy handlers for connection progress, connection failure, disconnect and
		/// host mode switch.
		/// </summary>
		public event UINotificationHandler UINotification;
		#endregion

		/// <summary>
		/// Per-stream status. PausedWhenOtherPlays marks audio held back because the current
		/// playback rate cannot be applied to it; the Sequencer does not restart audio from that
		/// status, only SetPlaybackSpeed does.
		/// </summary>
		public enum MediaStatus
		{
			Disconnected,
			Loading,
			Stopped,
			Playing,
			Paused,
			PausedWhenOtherPlays,
			Error,
			End,
			Seeking
		};

		/// <summary>
		/// Combined state derived from both MediaStatus values in UpdatePlayerState; Busy covers
		/// any stream loading or seeking, and PlayPending is set only by Play and Resume and lasts
		/// until the next UpdatePlayerState call replaces it.
		/// </summary>
		public enum PlayerState
		{
			NoMedia,
			Stopped,
			PlayPending,
			Playing,
			Paused,
			Busy
		}

		/// <summary>
		/// Snapshot filled by CurrentStatus; a new object is built on every read, so later changes
		/// in the player do not alter one already handed out.
		/// </summary>
		public class Status
		{
			public PlayerState playerState;
			public MediaStatus videoStatus;
			public MediaStatus audioStatus;
			public double videoLength;
			public double audioLength;

			public string audioError;
			public int audioErrorCode;
			public string videoError;
			public int videoErrorCode;
		};


		/// <summary>
		/// The lengths in the snapshot are 0 for a stream whose length is not yet known, as decided
		/// by GetVideoLength and GetAudioLength.
		/// </summary>
		public Status CurrentStatus 
		{ 
			get
			{
				Status status = new Status();

				status.playerState = currentState;
				status.videoStatus = currentVideoStatus;
				status.audioStatus = currentAudioStatus;
				status.videoLength = GetVideoLength();
				status.audioLength = GetAudioLength();
				
				status.audioError = audioLastError;
				status.audioErrorCode = audioLastErrorCode;
				status.videoError = videoLastError;
				status.videoErrorCode = videoLastErrorCode;
				
				return status;
			}
		}
		/// <summary>
		/// Position on the shared timeline; setting it starts an asynchronous Seek, which is
		/// dropped while an earlier seek made during playback is still pending.
		/// </summary>
		public double CurrentPosition
		{ 
			get
			{
				return GetPlayerPosition();
			}
			set
			{
				Seek(value);
			}
		}
		public double CurrentVideoPosition 
		{ 
			get 
			{
				return GetVideoPosition();
			}
		}
		public double CurrentAudioPosition
		{
			get
			{
				return GetAudioPosition();
			}
		}
		public double Length
		{
			get
			{
				return GetPlayerLength();
			}
		}

		/// <summary>
		/// Offsets place a stream on the shared timeline, and only one of them is non-zero at a
		/// time: setting this one clears VideoStartPosition. Example: AudioStartPosition 10 means
		/// audio position 0 is timeline 10 while video position 0 is timeline 0.
		/// </summary>
		public double AudioStartPosition
		{
			get
			{
				return audioStartPosition;
			}
			set
			{
				audioStartPosition = value;
				videoStartPosition = 0.0;
			}
		}

		/// <summary>
		/// Setting the video offset clears the audio offset, mirroring AudioStartPosition.
		/// </summary>
		public double VideoStartPosition
		{
			get
			{
				return videoStartPosition;
			}
			set
			{
				videoStartPosition = value;
				audioStartPosition = 0.0;
			}
		}

		/// <summary>
		/// When true, SyncAudioAndVideo drives the proxy viewer to the audio position; SetAudioFile
		/// sets it back to true.
		/// </summary>
		public bool KeepSynchronized
		{
			get
			{
				return keepSynchronized;
			}
			set
			{
				keepSynchronized = value;
			}
		}

		/// <summary>
		/// When set, it is shown in the owning form's title after a connection to a server or host
		/// station succeeds.
		/// </summary>
		public string sessionName;

		/// <summary>
		/// Combined state, written by UpdatePlayerState and by Play and Resume.
		/// </summary>
		PlayerState currentState;

		bool keepSynchronized;
		double audioStartPosition;
		double videoStartPosition;
		/// <summary>
		/// Video source; its sessionPosition and sessionLength are read as the video position and
		/// length.
		/// </summary>
		AxProxyCtlLib.AxProxyViewer proxyViewer;
		/// <summary>
		/// Audio player; null until SetAudioFile succeeds, so the methods that can run before that
		/// check it first.
		/// </summary>
		AxWMPLib.AxWindowsMediaPlayer windowsMediaPlayer;

		TraceSource traceAudioEvents = new TraceSource("audioevents");
		TraceSource traceVideoEvents = new TraceSource("videoevents");
		TraceSource traceGeneral = new TraceSource("general");

		string videoFileName, audioFileName;
		bool videoFileIsURL;

		/// <summary>
		/// Kept from SetGatewayVideo and passed on to connectToRecordedSession.
		/// </summary>
		string gatewayProtocol, gatewaySpecifier, sessionKey, credentialString;

		/// <summary>
		/// After construction these are written only through SetVideoStatus and SetAudioStatus,
		/// except that UpdatePlayerState resets End to Stopped.
		/// </summary>
		MediaStatus currentVideoStatus, currentAudioStatus;

		/// <summary>
		/// Started by Play and Resume and stopped when the state changes to Stopped or Paused.
		/// </summary>
		System.Timers.Timer seqTimer; // sequencer 100msec timer

		/// <summary>
		/// Targets of the last SeekVideo and SeekAudio, read back when the asynchronous seek
		/// completes.
		/// </summary>
		double lastVideoSeekPosition, lastAudioSeekPosition;
		double lastSeekPosition; // position asked of Seek(), on the player's time line
		/// <summary>
		/// Statuses to apply when the matching seek completes.
		/// </summary>
		MediaStatus seekVideoRestoreState, seekAudioRestoreState;
		/// <summary>
		/// Set when Seek is issued during playback and cleared only when the Sequencer restarts
		/// video; while set, further Seek calls are dropped.
		/// </summary>
		bool seekInProgressWhenPlaying;

		/// <summary>
		/// Volume saved by SetAudioFile before muting for the cue play, restored once the cue play
		/// has started.
		/// </summary>
		int audioPreCueVolume;
		string audioLastError;
		int audioLastErrorCode;
		string videoLastError;
		int videoLastErrorCode;

		/// <summary>
		/// Rate from SetPlaybackSpeed; StartAudio reads it to decide whether audio can play along
		/// with video.
		/// </summary>
		double playbackRate = 1.0;

		System.Windows.Forms.Form parentForm;

		/// <summary>
		/// Only wires up events and the timer; nothing plays until media is loaded and Play is
		/// called.
		/// </summary>
		public AudioVideoPlayer(Form owningForm, AxProxyCtlLib.AxProxyViewer proxyViewer)
		{
			parentForm = owningForm;
			currentState = PlayerState.NoMedia;

			currentVideoStatus = MediaStatus.Disconnected;
			currentAudioStatus = MediaStatus.Disconnected;

			this.proxyViewer = proxyViewer;
			windowsMediaPlayer = null;

			audioStartPosition = 0.0;
			keepSynchronized = true;
			
			proxyViewer.onPlaybackProgress += new AxProxyCtlLib._ProxyViewerEvents_onPlaybackProgressEventHandler(proxyViewer_onPlaybackProgress);
			proxyViewer.onConnectProgress += new AxProxyCtlLib._ProxyViewerEvents_onConnectProgressEventHandler(proxyViewer_onConnectProgress);
			proxyViewer.onConnectSucceeded += new EventHandler(proxyViewer_onConnectSucceeded);
			proxyViewer.onConnectFailed += new AxProxyCtlLib._ProxyViewerEvents_onConnectFailedEventHandler(proxyViewer_onConnectFailed);
			proxyViewer.onDisconnect += new EventHandler(proxyViewer_onDisconnect);
			proxyViewer.onEndOfSession += new EventHandler(proxyViewer_onEndOfSession);
			proxyViewer.onSeekComplete += new AxProxyCtlLib._ProxyViewerEvents_onSeekCompleteEventHandler(proxyViewer_onSeekComplete);
			proxyViewer.onTransportError += new AxProxyCtlLib._ProxyViewerEvents_onTransportErrorEventHandler(proxyViewer_onTransportError);
			proxyViewer.onHostModeSwitch += new EventHandler(proxyViewer_onHostModeSwitch);


			seqTimer = new System.Timers.Timer();
			seqTimer.Elapsed += new ElapsedEventHandler(seqTimer_Elapsed);
			seqTimer.Interval = 100;
			seqTimer.AutoReset = true;
			// With the form as SynchronizingObject, Elapsed runs on the form's thread, so the
			// Sequencer calls into the controls from that thread rather than from a pool thread.
			seqTimer.SynchronizingObject = owningForm;
		}

		#region Proxy event handlers
		/// <summary>
		/// Finishes a SeekVideo. Example with video offset 10 and audio offset 0: a Seek to
		/// timeline 25 seeks video to 15, and here video is restored and audio is sought to 15 + 10
		/// - 0 = 25. A restored Playing becomes Paused so the Sequencer, which starts video
		/// whenever it is not Playing and the timeline allows, restarts it.
		/// </summary>
		void proxyViewer_onSeekComplete(object sender, AxProxyCtlLib._ProxyViewerEvents_onSeekCompleteEvent e)
		{
			traceVideoEvents.TraceInformation("Video event: Seek complete " + e.dPosition);
			try
			{
				// see if we change state because we reached end of session
				if (proxyViewer.sessionPosition == proxyViewer.sessionLength)
				{
					SetVideoStatus(MediaStatus.End);
					// At the session end, audio is sought to where the requested video position
					// falls on the audio line, so it can carry on alone.
					SeekAudio(lastVideoSeekPosition + videoStartPosition - audioStartPosition, seekVideoRestoreState);
				}
				else
				{
					// restore the state
					SetVideoStatus(seekVideoRestoreState);
					if (seekVideoRestoreState == MediaStatus.Playing)
					{
						// this should pause and resume later
						SetVideoStatus(MediaStatus.Paused);
					}
					// ignore if we go before video start time
					if (lastSeekPosition >= videoStartPosition)
					{
						if (seekVideoRestoreState != MediaStatus.Stopped)
						{
							// seek audio only if audio is started,
							// otherwise SyncAudioAndVideo() will seek it later
							if (SeekAudio(GetVideoPosition() + videoStartPosition - audioStartPosition, seekVideoRestoreState) == false)
							{
								// need to resume replay since we didn't seek the audio player
								if (seekVideoRestoreState == MediaStatus.Playing)
								{
									Resume();
								}
							}
						}
					}
				}

				DoPositionUpdate();
			}
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,MethodBase.GetCurrentMethod().Name + ": " + ex.Message);
			}
		}

		void proxyViewer_onDisconnect(object sender, EventArgs e)
		{
			traceVideoEvents.TraceInformation("Video event: Disconnect");
			UINotification(UIEvent.UIEDisconnected);
		}

		/// <summary>
		/// Records the proxy error text and code for CurrentStatus and marks video Error; the UI is
		/// notified even if that bookkeeping throws.
		/// </summary>
		void proxyViewer_onConnectFailed(object sender, AxProxyCtlLib._ProxyViewerEvents_onConnectFailedEvent e)
		{
			traceVideoEvents.TraceEvent(TraceEventType.Error, 0,"Video event: Connect failed");

			try
			{
				string message = Program.GetProxyErrorInfo(e.hr);
				SetVideoLastError(message, e.hr);
				SetVideoStatus(MediaStatus.Error);

				traceVideoEvents.TraceInformation(String.Format("Video connect error {0}", message));
			}
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,MethodBase.GetCurrentMethod().Name + ": " + ex.Message);
			}
			UINotification(UIEvent.UIEConnectionFailed);
		}

		/// <summary>
		/// Same handling as a failed connect but without a UI notification; the Error status
		/// reaches listeners through StatusChange.
		/// </summary>
		void proxyViewer_onTransportError(object sender, AxProxyCtlLib._ProxyViewerEvents_onTransportErrorEvent e)
		{
			traceVideoEvents.TraceEvent(TraceEventType.Error, 0,"Video event: Transport Error");

			try
			{
				string message = Program.GetProxyErrorInfo(e.nID);
				SetVideoLastError(message, e.nID);
				SetVideoStatus(MediaStatus.Error);

				traceVideoEvents.TraceInformation(String.Format("Video Transport Error {0}", message));
			}
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,MethodBase.GetCurrentMethod().Name + ": " + ex.Message);
			}
		}

		
		void proxyViewer_onConnectProgress(object sender, AxProxyCtlLib._ProxyViewerEvents_onConnectProgressEvent e)
		{
			// Progress values at or above 3999 are reported to the UI as connected.
			if (e.nProgressState >= 3999)
			{
				UINotification(UIEvent.UIEConnected);
			}
		}

		void proxyViewer_onHostModeSwitch(object sender, EventArgs e)
		{
			UINotification(UIEvent.UIEHostModeSwitch);
		}

		/// <summary>
		/// After connecting, the viewer is paused and rewound; the seek completion then restores
		/// video Stopped, which UpdatePlayerState turns into the Stopped state when audio is not
		/// loading, seeking, playing or paused.
		/// </summary>
		void proxyViewer_onConnectSucceeded(object sender, EventArgs e)
		{
			traceAudioEvents.TraceInformation("Video event: Connected");
			try
			{
				proxyViewer.pause(); // we don't want any background replay, so we pause
				SeekVideo(0, MediaStatus.Stopped);
			}
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,MethodBase.GetCurrentMethod().Name + ": " + ex.Message);
			}


			if(sessionName != null)
			{
				// The title is changed only for server and host station types.
				if ((proxyViewer.currentStation.StationType == PRXCMNLib.StationType.ST_SERVERSTATION) 
				   || (proxyViewer.currentStation.StationType == PRXCMNLib.StationType.ST_HOSTSTATION))
				{
					parentForm.Text = sessionName + " via " +  proxyViewer.currentStation.displayName+" - "+Application.ProductName;
				}
			}
		}

		/// <summary>
		/// Video End combines with audio End or Disconnected into a stopped, rewound player; if
		/// audio is still playing, the state stays Playing on audio alone.
		/// </summary>
		void proxyViewer_onEndOfSession(object sender, EventArgs e)
		{
			traceVideoEvents.TraceInformation("Video event: End of session");
			try
			{
				proxyViewer.pause(); // but not before we get all the media
				SetVideoStatus(MediaStatus.End);
			}
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,MethodBase.GetCurrentMethod().Name + ": " + ex.Message);
			}
		}

		void proxyViewer_onPlaybackProgress(object sender, AxProxyCtlLib._ProxyViewerEvents_onPlaybackProgressEvent e)
		{
			traceVideoEvents.TraceEvent(TraceEventType.Verbose, 0,"Video event: Progress " + e.dPosition);
			// Each progress tick re-aligns video to the audio clock.
			SyncAudioAndVideo();
		}

		#endregion

		#region Windows Media Player event handlers
		/// <summary>
		/// While audio is Loading, this drives the muted cue started by SetAudioFile: Ready starts
		/// a play, Playing stops it and restores the volume, and Stopped sets audio Stopped, which
		/// lets UpdatePlayerState leave Busy. After loading, player states are mapped onto audio
		/// statuses.
		/// </summary>
		void windowsMediaPlayer_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
		{
			traceAudioEvents.TraceInformation(String.Format("Audio event: Play state change: {0} open state: {1} status: {2}",
				   e.newState, windowsMediaPlayer.openState, windowsMediaPlayer.status));

			try
			{
				if (currentAudioStatus == MediaStatus.Loading)
				{
					if (windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying
						|| windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsScanForward)
					{
						// we need to stop the player, since it starts automatically after the media is opened
						traceAudioEvents.TraceInformation("Audio stopping for cue");
						windowsMediaPlayer.Ctlcontrols.stop();

						// restore the original audio level
						windowsMediaPlayer.settings.volume = audioPreCueVolume;
					}
					else if (windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsReady)
					{
						// this is the end of loading (caching) the media into the player
						/// notify that new media is available and re-sync the media streams
						traceAudioEvents.TraceInformation("Audio playing for cue");
						StartAudio();
					}
					else if (windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsPaused)
					{
						traceAudioEvents.TraceInformation("Audio is cued, now pause");

						SeekAudio(0, MediaStatus.Stopped);
					}
					else if (windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsStopped)
					{
						traceAudioEvents.TraceInformation("Audio is cued, now stop");
						SetAudioStatus(MediaStatus.Stopped, false);
					}
				}
				else if (windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsPaused)
				{
					if (currentAudioStatus == MediaStatus.Playing)
					{
						SetAudioStatus(MediaStatus.Paused, true);
					}
				}
				else if (windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying
					|| windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsScanForward)
				{
					SetAudioStatus(MediaStatus.Playing, true);
				}
				else if (windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsStopped)
				{
					// we only go into end mode if player is playing to avoid ending when a media file is loaded
					if (currentAudioStatus == MediaStatus.Playing)
					{
						SetAudioStatus(MediaStatus.End, true);
					}
				}
			}
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,MethodBase.GetCurrentMethod().Name + ": " + ex.Message);
			}
		}

		/// <summary>
		/// An open that ends with no media means the file could not be played; the first queued
		/// error is recorded and the queue cleared, and Error is forced even though the media never
		/// opened.
		/// </summary>
		void windowsMediaPlayer_OpenStateChange(object sender, AxWMPLib._WMPOCXEvents_OpenStateChangeEvent e)
		{
			traceAudioEvents.TraceInformation(String.Format("Audio event: Open state change: {0}", windowsMediaPlayer.openState));

			try
			{
				if (windowsMediaPlayer.openState == WMPLib.WMPOpenState.wmposPlaylistOpenNoMedia)
				{
					WMPLib.IWMPError media_error = windowsMediaPlayer.Error;

					if (media_error.errorCount > 0)
					{
						SetAudioLastError(media_error[0].errorDescription, media_error[0].errorCode);
						media_error.clearErrorQueue();
					}
					else
					{
						SetAudioLastError("Unknown error", 0);
					}
					SetAudioStatus(MediaStatus.Error, true);
					traceAudioEvents.TraceEvent(TraceEventType.Error, 0,"Windows media error code: {0:x}, error description: {1}", audioLastErrorCode, audioLastError);
				}
			 }
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,MethodBase.GetCurrentMethod().Name + ": " + ex.Message);
			}
		}

		/// <summary>
		/// Finishes a SeekAudio. A target at or past the duration marks audio End and resumes
		/// playback if it was running, so video can continue. Otherwise the restore status is
		/// applied; a restored Playing becomes Paused so the Sequencer, which restarts audio only
		/// from Paused or Stopped, picks it up after Resume.
		/// </summary>
		void windowsMediaPlayer_PositionChange(object sender, AxWMPLib._WMPOCXEvents_PositionChangeEvent e)
		{
			traceAudioEvents.TraceInformation(String.Format("Audio event: Position change {0}", e.newPosition));

			try
			{
				// see if we changed state because we reached end of media
				if (lastAudioSeekPosition >= windowsMediaPlayer.currentMedia.duration)
				{
					SetAudioStatus(MediaStatus.End, false);
					if (seekAudioRestoreState == MediaStatus.Playing)
					{
						Resume();
					}
				}
				else
				{
					// restore the state
					SetAudioStatus(seekAudioRestoreState, false);
					if (seekAudioRestoreState == MediaStatus.Playing)
					{
						// windows media player seems to not allow playing before position change is done
						// we can pause at that point and resume later
						SetAudioStatus(MediaStatus.Paused, false);
						Resume();
					}
				}

				DoPositionUpdate();
			}
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,MethodBase.GetCurrentMethod().Name + ": " + ex.Message);
			}
		}

		/// <summary>
		/// Same error recording as the OpenStateChange handler, for errors the player raises
		/// directly.
		/// </summary>
		public void windowsMediaPlayer_ErrorEvent(object sender, EventArgs e)
		{
			WMPLib.IWMPError media_error = windowsMediaPlayer.Error;
			if (media_error.errorCount > 0)
			{
				SetAudioLastError(media_error[0].errorDescription, media_error[0].errorCode);
				media_error.clearErrorQueue();
			}
			else
			{
				SetAudioLastError("Unknown error", 0);
			}
			SetAudioStatus(MediaStatus.Error, true);
			traceAudioEvents.TraceEvent(TraceEventType.Error, 0,"Windows media error code: {0:x}, error description: {1}", audioLastErrorCode, audioLastError);
		}
		#endregion

		/// <summary>
		/// Exceptions are traced and swallowed so the repeating timer keeps firing.
		/// </summary>
		void seqTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			try
			{
				Sequencer();
			}
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,"timer exception: " + ex.Message);
			}
		}

		/// <summary>
		/// While either stream is seeking its position is not final (video reads 0 while Seeking),
		/// so position updates wait until both seeks are done.
		/// </summary>
		void DoPositionUpdate()
		{
			if (currentAudioStatus != MediaStatus.Seeking && currentVideoStatus != MediaStatus.Seeking)
			{
				PositionUpdate();
			}
		}

		/// <summary>
		/// Converts the audio position to a video position through both offsets. Example: audio
		/// offset 0, video offset 10, audio at 25 s: the viewer is told to synchronize to 25 + 0 -
		/// 10 = 15. Nothing happens unless audio is actually playing.
		/// </summary>
		void SyncAudioAndVideo()
		{
			/// we resync the audio to the video player
			if (keepSynchronized)
			{
				try
				{
					if (windowsMediaPlayer != null)
					{
						if (windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying
							|| windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsScanForward)
						{
							traceVideoEvents.TraceEvent(TraceEventType.Verbose, 0,"Synchronizing video to audio");

							proxyViewer.synchronize(windowsMediaPlayer.Ctlcontrols.currentPosition + audioStartPosition - videoStartPosition);
						}
					}
				}
				catch (Exception ex)
				{
					traceGeneral.TraceEvent(TraceEventType.Error, 0,MethodBase.GetCurrentMethod().Name + ": " + ex.Message);

				}
			}
		}

		/// <summary>
		/// Starts an asynchronous audio seek and returns whether it was issued;
		/// windowsMediaPlayer_PositionChange completes it with the recorded restore status and
		/// target. Without open media it does nothing and returns false, which the seek-complete
		/// handler checks.
		/// </summary>
		bool SeekAudio(double audioPosition, MediaStatus restoreState)
		{
			bool retval = false;
			/// If we are here, it means we finished preparing the audio file, so we can set 
			/// media status to stopped
			if (windowsMediaPlayer != null)
			{
				if (windowsMediaPlayer.openState == WMPLib.WMPOpenState.wmposMediaOpen)
				{
					retval = true;
					SetAudioStatus(MediaStatus.Seeking, false);
					seekAudioRestoreState = restoreState;
					lastAudioSeekPosition = audioPosition;

					windowsMediaPlayer.Ctlcontrols.currentPosition = audioPosition;
				}
			}
			return retval;
		}

		/// <summary>
		/// Starts an asynchronous video seek that proxyViewer_onSeekComplete finishes; until then
		/// video reads position 0, since GetVideoPosition only reports Playing, Stopped and Paused.
		/// </summary>
		void SeekVideo(double videoPosition, MediaStatus restoreState)
		{
			SetVideoStatus(MediaStatus.Seeking);
			seekVideoRestoreState = restoreState;
			lastVideoSeekPosition = videoPosition;

			proxyViewer.seek(videoPosition);
		}

		/// <summary>
		/// Does work only in PlayPending and Playing. A stream is started once the timeline reaches
		/// its own point on the timeline and it still has media left, then the two are kept
		/// synchronized. Example: video offset 10, audio offset 0, both at 0: position 0 starts
		/// audio, the position is then taken from audio, and at 10 video starts.
		/// </summary>
		void Sequencer()
		{
			try
			{
				double position = GetPlayerPosition();
				double audioPosition = GetAudioPosition();
				double videoPosition = GetVideoPosition();

				switch (currentState)
				{
					case PlayerState.NoMedia: break;
					case PlayerState.Stopped: break;
					case PlayerState.PlayPending:
						// maybe we are waiting for file load to complete
						traceGeneral.TraceInformation("PLAY PENDING....");
						goto case PlayerState.Playing; // and fall through
					case PlayerState.Playing:
						// start audio if we reached its start time
						if (position >= (audioPosition + audioStartPosition))
						{
							// A timeline point past the audio duration means audio has finished,
							// so it is not restarted.
							if (position - audioStartPosition < GetAudioLength())
							{
								// audio should be playing but is not
								if (currentAudioStatus == MediaStatus.Paused || currentAudioStatus == MediaStatus.Stopped)
								{
									StartAudio();
								}

							}
						}

						// start video if we reached its start time
						if (position >= (videoPosition + videoStartPosition))
						{
							if (position - videoStartPosition < GetVideoLength())
							{
								// video should be playing but is not
								if (currentVideoStatus != MediaStatus.Playing)
								{
									StartVideo();
									// Video restarting ends a seek made during playback, so new
									// Seek calls are accepted again.
									seekInProgressWhenPlaying = false;
								}
							}
						}

						// check if we need to synchronize sessions
						if (currentVideoStatus == MediaStatus.Playing
							&& currentAudioStatus == MediaStatus.Playing)
						{
							SyncAudioAndVideo();
						}

						break;

					case PlayerState.Paused:
					case PlayerState.Busy:
						break;
				}
			}
			catch (Exception ex)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0,String.Format("Sequencer exception: {0}", ex.Message));				
			}
		}

		/// <summary>
		/// Plays audio when the rate is normal, or settable and at most 2; otherwise it is marked
		/// PausedWhenOtherPlays, which the Sequencer does not retry, so audio stays silent while
		/// video runs faster. Example: rate 4 pauses audio; rate 2 with Rate available plays audio
		/// at 2.
		/// </summary>
		void StartAudio()
		{
			if (windowsMediaPlayer != null)
			{
				traceAudioEvents.TraceInformation("Starting audio");

				bool isAudioSpeedAdjustmentPossible = windowsMediaPlayer.settings.get_isAvailable("Rate");

				// && binds tighter than ||, so this reads rate 1, or Rate settable and rate at
				// most 2.
				if ((playbackRate == 1.0) || isAudioSpeedAdjustmentPossible && playbackRate <= 2.0)
				{
					windowsMediaPlayer.Ctlcontrols.play();
					if(isAudioSpeedAdjustmentPossible)
						windowsMediaPlayer.settings.rate = playbackRate;
				}
				else
				{
					SetAudioStatus(MediaStatus.PausedWhenOtherPlays, false);
				        windowsMediaPlayer.Ctlcontrols.pause();
				}
			}
			else
			{
				traceAudioEvents.TraceInformation("Media Player is not initialized");
			}
		}

		/// <summary>
		/// Video is marked Playing right away, without waiting for an event from the viewer.
		/// </summary>
		void StartVideo()
		{
			traceVideoEvents.TraceInformation(String.Format("Starting video from {0}", proxyViewer.sessionPosition));

			proxyViewer.resume();
			SetVideoStatus(MediaStatus.Playing);
		}

		/// <summary>
		/// Starts neither player itself: PlayPending lets the next Sequencer tick start whichever
		/// streams the timeline has reached.
		/// </summary>
		public void Play()
		{
			currentState = PlayerState.PlayPending;
			StatusChange();
			seqTimer.Start();
		}

		/// <summary>
		/// Accepts only 0.5, 1, 2 and 4; other values are traced and ignored. Video is switched to
		/// any accepted rate, and audio follows only where its rate can be set.
		/// </summary>
		public void SetPlaybackSpeed(double _playbackRate)
		{
			traceGeneral.TraceEvent(TraceEventType.Information, 0, MethodBase.GetCurrentMethod().Name + ": " + String.Format("SetPlaybackSpeed({0})", _playbackRate));
			if (_playbackRate != 0.5 && _playbackRate != 1.0 && _playbackRate != 2.0 && _playbackRate != 4.0)
			{
				traceGeneral.TraceEvent(TraceEventType.Error, 0, MethodBase.GetCurrentMethod().Name + ": " + "Wrong playback speed. We currently support only 1.0, 2.0 and 4.0 rates.");
				return;
			}

			playbackRate = _playbackRate;
			
			proxyViewer.fastForward(playbackRate);

			if (windowsMediaPlayer != null)
			{
				// Let's switch our player to play audio conditionally
				if (currentAudioStatus == MediaStatus.Playing)
				{
					if (windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying
					    || windowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsScanForward)
					{
						if ((windowsMediaPlayer.settings.get_isAvailable("Rate") == true) && (playbackRate >= 1.0 && playbackRate <= 2.0))
						{
							windowsMediaPlayer.settings.rate = playbackRate;
						}
						else // we have to pause the player
						{
							SetAudioStatus(MediaStatus.PausedWhenOtherPlays, false);
							windowsMediaPlayer.Ctlcontrols.pause();
						}
					}
				}
				else if (currentAudioStatus == MediaStatus.PausedWhenOtherPlays)
				{
					// We need to start it back
					if (playbackRate == 1.0
					    || (windowsMediaPlayer.settings.get_isAvailable("Rate") == true) 
					    && playbackRate <= 2.0)
					{
						if (windowsMediaPlayer.settings.get_isAvailable("Rate"))
						{
							windowsMediaPlayer.settings.rate = playbackRate;
						}

						SeekAudio(GetVideoPosition() + videoStartPosition - audioStartPosition, MediaStatus.Playing);
					} 
				}
			}
		}

		/// <summary>
		/// With both statuses Stopped, UpdatePlayerState derives the Stopped state and on that
		/// change stops the timer, pauses the viewer and rewinds both streams to 0.
		/// </summary>
		public void Stop()
		{
			if (currentState != PlayerState.NoMedia)
			{
				SetVideoStatus(MediaStatus.Stopped);
				SetAudioStatus(MediaStatus.Stopped, false);
			}
		}

		/// <summary>
		/// When video was playing, audio is then sought to the video's paused point with a Paused
		/// restore, so both resume from the same place. If only audio was playing, its Paused
		/// status comes from the PlayStateChange handler.
		/// </summary>
		public void Pause()
		{
			proxyViewer.pause();
			if (windowsMediaPlayer != null)
			{
				windowsMediaPlayer.Ctlcontrols.pause();
			}

			if (currentVideoStatus == MediaStatus.Playing)
			{
				SetVideoStatus(MediaStatus.Paused);
				SeekAudio(GetVideoPosition() + videoStartPosition - audioStartPosition, MediaStatus.Paused);
			}
		}

		/// <summary>
		/// Same as Play; the Sequencer restarts audio from Paused or Stopped and video from any
		/// non-Playing status at the current timeline position.
		/// </summary>
		public void Resume()
		{
			currentState = PlayerState.PlayPending;
			StatusChange();
			seqTimer.Start();
		}

		/// <summary>
		/// Maps a timeline position onto the streams. Inside the video span, video is sought and
		/// audio follows from the seek-complete handler; outside it, video is marked End or rewound
		/// to 0 and audio is sought directly. Example with video offset 10 and session length 60:
		/// 25 seeks video to 15, 80 marks video End and seeks audio to 80 if it lasts that long,
		/// and 5 rewinds video and seeks audio to 5.
		/// </summary>
		void Seek(double position)
		{
			traceGeneral.TraceInformation("Seek request to position: " + position);

			// If previous seek is still in progress, then just exit. We don't support queued seeks.
			if (seekInProgressWhenPlaying)
			{
				traceGeneral.TraceInformation("Previous Seek request is not finished yet and Player should be restored in 'Playing' state before issuing the new one.");
				return;
			}
			traceGeneral.TraceInformation("Seeking to position: " + position);
			lastSeekPosition = position;

			PlayerState oldState = currentState;

			// oldState was read before this, because setting both statuses to Seeking makes the
			// state Busy.
			SetVideoStatus(MediaStatus.Seeking);
			SetAudioStatus(MediaStatus.Seeking, false);

			MediaStatus restoreState;

			if (oldState == PlayerState.Playing)
			{
				proxyViewer.pause();
				if (windowsMediaPlayer != null)
				{
					windowsMediaPlayer.Ctlcontrols.pause();
				}
				restoreState = MediaStatus.Playing;
			}
			else
			{
				restoreState = MediaStatus.Paused;
			}


			if (position <= (videoStartPosition + proxyViewer.sessionLength) && (position - videoStartPosition) >= 0)
			{
				/// video player takes over in this place
				SeekVideo(position - videoStartPosition, restoreState);
				if (restoreState == MediaStatus.Playing)
				{
					// Seek in play-back mode is asynchronous and we need to continue replay after 
					// onSeekComplete() event
					seekInProgressWhenPlaying = true;
				}
			}
			else
			{
				// A position exactly at the end is taken by the branch above, so this only applies
				// past the end.
				if (position >= (videoStartPosition + proxyViewer.sessionLength))
				{
					SetVideoStatus(MediaStatus.End);
				}
				if ((position - videoStartPosition) < 0)
				{
					// reseek all the way to start without new position calculation
					SeekVideo(0, MediaStatus.Paused);
				}
				if (windowsMediaPlayer != null)
				{
					if (windowsMediaPlayer.currentMedia != null)
					{
						if (position <= (audioStartPosition + windowsMediaPlayer.currentMedia.duration))
						{
							SeekAudio(position - audioStartPosition, restoreState);
						}
						else
						{
							SetAudioStatus(MediaStatus.End, false);
						}
					}
				}
			}
		}

        #region Position and Position related helpers
		/// <summary>
		/// Video reads 0 in Loading, Seeking, End, Error and Disconnected, which callers treat as
		/// having no usable video position.
		/// </summary>
		double GetVideoPosition()
		{
			double retval = 0;

			if  (currentVideoStatus == MediaStatus.Playing ||
					currentVideoStatus == MediaStatus.Stopped ||
					currentVideoStatus == MediaStatus.Paused)
			{
				retval = proxyViewer.sessionPosition;
			}
			return retval;
		}

		double GetAudioPosition()
		{
			double retval = 0;

			if (windowsMediaPlayer != null)
			{
				if (windowsMediaPlayer.currentMedia != null)
				{
					retval = windowsMediaPlayer.Ctlcontrols.currentPosition;
				}
			}
			return retval;
		}

		/// <summary>
		/// While Playing, the position comes from the playing stream, video first; while Paused,
		/// PlayPending or Busy, from whichever stream is above 0, video first; it is 0 in NoMedia
		/// and Stopped. Example: video offset 10 with video at 15 gives 25.
		/// </summary>
		double GetPlayerPosition()
		{
			double position = 0;
			if (currentState != PlayerState.NoMedia)
			{
				if (currentState == PlayerState.Playing)
				{
					// priority is video
					if (currentVideoStatus == MediaStatus.Playing)
					{
						// if video is done, but audio is still playing
						// position is audio end + audioPosition
						if (GetVideoPosition() == GetVideoLength() && currentAudioStatus == MediaStatus.Playing)
						{
							position = audioStartPosition + GetAudioPosition();
						}
						else
						{
							position = videoStartPosition + GetVideoPosition();
						}
					}
					else if (currentAudioStatus == MediaStatus.Playing)
					{
						// audio has priority
						position = audioStartPosition + GetAudioPosition();
					}
				}
				else if (currentState == PlayerState.Paused 
					|| currentState == PlayerState.PlayPending
					|| currentState == PlayerState.Busy)
				{
					// priority is video position since audio can't process session position
					if (GetVideoPosition() > 0)
					{
						position = videoStartPosition + GetVideoPosition();
					}
					else if (GetAudioPosition() > 0)
					{
						position = audioStartPosition + GetAudioPosition();
					}
				}
			}
			return position;
		}

		/// <summary>
		/// Seeking is included so the length does not drop to 0 during a seek.
		/// </summary>
		double GetVideoLength()
		{
			if (currentVideoStatus == MediaStatus.Stopped ||
				currentVideoStatus == MediaStatus.Playing ||
				currentVideoStatus == MediaStatus.Paused ||
				currentVideoStatus == MediaStatus.Seeking)
			{
				return proxyViewer.sessionLength;
			}
			return 0;
		}

		double GetAudioLength()
		{
			if (windowsMediaPlayer != null)
			{
				if (windowsMediaPlayer.currentMedia != null)
				{
					return windowsMediaPlayer.currentMedia.duration;
				}
			}
			return 0;
		}

		/// <summary>
		/// The later end of the two streams. Example: video 60 s at offset 10 and audio 65 s at
		/// offset 0 give max(70, 65) = 70.
		/// </summary>
		double GetPlayerLength()
		{
			return Math.Max(videoStartPosition + CurrentStatus.videoLength, audioStartPosition + CurrentStatus.audioLength);
		}
		#endregion


		#region Set video and audio player methods
		/// <summary>
		/// Accepted only while video is Disconnected, so a second load returns false; loading keeps
		/// the player Busy until the connect handlers report.
		/// </summary>
		public bool SetVideoFile(string fileName, bool isURL)
		{
			if (currentVideoStatus != MediaStatus.Disconnected)
			{
				return false;
			}
			videoFileIsURL = isURL;
			videoFileName = fileName;

			SetVideoStatus(MediaStatus.Loading);

			if (videoFileIsURL)
			{
				traceGeneral.TraceInformation("Loading video from URL {0}", videoFileName);
				proxyViewer.playRecordedSessionURL(videoFileName, "", null);
			}
			else
			{
				traceGeneral.TraceInformation("Loading video from file {0}", videoFileName);
				proxyViewer.playRecordedSessionFile(videoFileName, "");
			}
			return true;
		}
		/// <summary>
		/// Same guard as SetVideoFile, connecting to a recorded session through a gateway instead
		/// of a file or URL.
		/// </summary>
		public bool SetGatewayVideo(string _gatewayProtocol, string _gatewaySpecifier, string _sessionKey, string _credentialString)
		{
			if (currentVideoStatus != MediaStatus.Disconnected)
			{
				return false;
			}
			gatewayProtocol = _gatewayProtocol;
			gatewaySpecifier = _gatewaySpecifier;
			sessionKey = _sessionKey;
			credentialString = _credentialString;

			SetVideoStatus(MediaStatus.Loading);

			traceGeneral.TraceInformation("Loading video from Gateway protocol: {0}, specifier: {1}",
				gatewayProtocol, gatewaySpecifier);

			proxyViewer.connectToRecordedSession(gatewayProtocol, gatewaySpecifier, sessionKey, credentialString);

			return true;
		}
		/// <summary>
		/// Rejects a null player; otherwise attaches its event handlers and starts a muted cue:
		/// autoStart is off and the file becomes the only playlist item, and the PlayStateChange
		/// handler plays and stops it before restoring the volume.
		/// </summary>
		public bool SetAudioFile(string fileName, AxWMPLib.AxWindowsMediaPlayer _windowsMediaPlayer)
		{
			if (_windowsMediaPlayer == null)
			{
				traceGeneral.TraceInformation("Null Windows Media Player parameter in SetAudioFile()");
				return false;
			}

			this.windowsMediaPlayer = _windowsMediaPlayer;
			// A new audio file starts at timeline 0 with synchronization on; VideoStartPosition is
			// left as it was.
			audioStartPosition = 0.0;
			keepSynchronized = true;

			// install event handlers for media player
			windowsMediaPlayer.PositionChange += new AxWMPLib._WMPOCXEvents_PositionChangeEventHandler(windowsMediaPlayer_PositionChange);
			windowsMediaPlayer.OpenStateChange += new AxWMPLib._WMPOCXEvents_OpenStateChangeEventHandler(windowsMediaPlayer_OpenStateChange);
			windowsMediaPlayer.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(windowsMediaPlayer_PlayStateChange);
			windowsMediaPlayer.ErrorEvent += new EventHandler(windowsMediaPlayer_ErrorEvent);

			SetAudioStatus(MediaStatus.Loading, true);
			audioPreCueVolume = windowsMediaPlayer.settings.volume;
			windowsMediaPlayer.settings.volume = 0;

			audioFileName = fileName;

			windowsMediaPlayer.settings.autoStart = false;

			WMPLib.IWMPMedia media = windowsMediaPlayer.mediaCollection.add(fileName);
			windowsMediaPlayer.currentPlaylist.clear();
			windowsMediaPlayer.currentPlaylist.appendItem(media);

			return true;
		}

		/// <summary>
		/// Each video status change re-derives the player state and raises StatusChange.
		/// </summary>
		void SetVideoStatus(MediaStatus newStatus)
		{
			currentVideoStatus = newStatus;
			UpdatePlayerState();
		}

		/// <summary>
		/// Without force, the status changes only when a player exists and its media is open, so
		/// events during loading are ignored; force applies it unconditionally, as used for
		/// Loading, errors and play-state changes.
		/// </summary>
		void SetAudioStatus(MediaStatus newStatus, bool force)
		{
			if (force || windowsMediaPlayer != null)
			{
				if (force || windowsMediaPlayer.openState == WMPLib.WMPOpenState.wmposMediaOpen)
				{
					currentAudioStatus = newStatus;
					traceAudioEvents.TraceInformation("Audio media status change: {0}", currentAudioStatus);
					UpdatePlayerState();
				}
			}
		}

		void SetAudioLastError(string errorMessage, int errorCode)
		{
			audioLastError = errorMessage;
			audioLastErrorCode = errorCode;
		}

		void SetVideoLastError(string errorMessage, int errorCode)
		{
			videoLastError = errorMessage;
			videoLastErrorCode = errorCode;
		}
		#endregion

		/// <summary>
		/// Derives the state by priority: loading, seeking, playing, paused, then the stopped and
		/// end cases, else NoMedia. Example: video Playing with audio Seeking gives Busy. Changing
		/// into Stopped halts the timer and rewinds; changing into Paused halts the timer;
		/// StatusChange is raised every time.
		/// </summary>
		void UpdatePlayerState()
		{
			PlayerState oldState = currentState;

			/// Priority is audio or video Loading, so that any thing that loads video overrides loading audio and vice versa.
			if (currentVideoStatus == MediaStatus.Loading || currentAudioStatus == MediaStatus.Loading)
			{
				currentState = PlayerState.Busy;
			}
			/// Priority is audio or video Seeking, so that any things that seeks video overrides seeking audio and vice versa.
			else if (currentVideoStatus == MediaStatus.Seeking || currentAudioStatus == MediaStatus.Seeking)
			{
				currentState = PlayerState.Busy;
			}
			/// Priority is audio or video Playing, so that any thing that plays video overrides playing audio and vice versa.
			else if (currentVideoStatus == MediaStatus.Playing || currentAudioStatus == MediaStatus.Playing)
			{
				currentState = PlayerState.Playing;
			}
			/// Priority is audio or video Paused, so that any thing that pauses video overrides pausing audio and vice versa.
			else if (currentVideoStatus == MediaStatus.Paused || currentAudioStatus == MediaStatus.Paused)
			{
				currentState = PlayerState.Paused;
			}
			/// A stopped video means the player is stopped.
			else if (currentVideoStatus == MediaStatus.Stopped)
			{
				currentState = PlayerState.Stopped;
			}
			/// IMPORTANT: Audio can be equal to MediaStatus.Disconnected which means that there were no audio file(s) to play.
			/// That is a likely scenario for screen data only.
			else if (currentVideoStatus == MediaStatus.End && currentAudioStatus == MediaStatus.End)
			{
				// Both ended: the statuses are reset to Stopped so the rewind below runs and a
				// later Play starts from 0.
				currentState = PlayerState.Stopped;
				currentVideoStatus = MediaStatus.Stopped;
				currentAudioStatus = MediaStatus.Stopped;
			}
			/// If we played all the screen data, then treat player as stopped and rewind media.
			else if (currentVideoStatus == MediaStatus.End && currentAudioStatus == MediaStatus.Disconnected)
			{
				currentState = PlayerState.Stopped;
				currentVideoStatus = MediaStatus.Stopped;
			}
			else
			{
				currentState = PlayerState.NoMedia;
			}

			if (oldState != currentState)
			{
				switch (currentState)
				{
					case PlayerState.Stopped:
						seqTimer.Stop();
						proxyViewer.pause();
						// The rewind's SeekVideo re-enters this method and makes the state Busy;
						// when the seek completes with video Stopped at 0, the state returns to
						// Stopped without another rewind.
						if (GetVideoPosition() != 0)
						{
							SeekVideo(0, MediaStatus.Stopped);
						}
						if (currentAudioStatus != MediaStatus.Disconnected)
						{
							if (windowsMediaPlayer != null)
							{
								windowsMediaPlayer.Ctlcontrols.stop();
								if (GetAudioPosition() != 0)
								{
									SeekAudio(0, MediaStatus.Stopped);
								}
							}
						}
						break;

					case PlayerState.Paused:
						// Stopping the timer keeps the Sequencer from restarting the paused
						// streams.
						seqTimer.Stop();
						break;
				}
			}

			StatusChange();
		}
	}
}
