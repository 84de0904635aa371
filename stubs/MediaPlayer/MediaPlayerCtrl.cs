// Stand-in for the movie player plugin's MediaPlayerCtrl: a loaded movie is ready on the next frame and,
// once played, runs to its end over frame time and fires OnEnd. Nothing is decoded or drawn.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
	private enum MEDIAPLAYER_STATE { NOT_READY, READY, END, PLAYING }

	public delegate void VideoReady();
	public delegate void VideoEnd();

	/// <summary>Every movie lasts this long here (milliseconds): the files are not read.</summary>
	private const int MOVIE_LENGTH_MS = 3000;

	public VideoReady OnReady;
	public VideoEnd OnEnd;

	private MEDIAPLAYER_STATE mState = MEDIAPLAYER_STATE.NOT_READY;
	private float mPositionMs;
	private bool mReadySent;

	public void Load(string strFileName)
	{
		mPositionMs = 0f;
		mReadySent = false;
		mState = MEDIAPLAYER_STATE.READY;
	}

	public void Play()
	{
		if (mState == MEDIAPLAYER_STATE.READY) mState = MEDIAPLAYER_STATE.PLAYING;
	}

	public int GetDuration() { return mState == MEDIAPLAYER_STATE.NOT_READY ? 0 : MOVIE_LENGTH_MS; }

	public void SeekTo(int iSeek) { mPositionMs = Mathf.Clamp(iSeek, 0, GetDuration()); }

	void Update()
	{
		if (mState == MEDIAPLAYER_STATE.NOT_READY) return;
		if (!mReadySent)
		{
			mReadySent = true;
			if (OnReady != null) OnReady();
		}
		if (mState != MEDIAPLAYER_STATE.PLAYING) return;
		mPositionMs += Time.deltaTime * 1000f;
		if (mPositionMs >= MOVIE_LENGTH_MS)
		{
			mPositionMs = MOVIE_LENGTH_MS;
			mState = MEDIAPLAYER_STATE.END;
			if (OnEnd != null) OnEnd();
		}
	}
}
