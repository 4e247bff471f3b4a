using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace LordaVo.Info
{
//-------------------------------------
public class DownloadInfo
{
  /// <summary>
  /// Must be at least BUFFER_SIZE in WebDownload, because every BeginRead asks for that many bytes.
  /// </summary>
  private const int BufferSize = 1024;

  public byte[] BufferRead = new byte [BufferSize];
  public bool useFastBuffers;
  public byte[] dataBufferFast;
  public List<Byte> dataBufferSlow;
  public int dataLength;
  public int bytesProcessed;
  public WebRequest Request;
  public Stream ResponseStream;

  public DownloadInfo()
  {
    Request        = null;
    dataLength     = -1;
    bytesProcessed = 0;
    useFastBuffers = true;
  }
  ~DownloadInfo()
  {
    BufferRead     = null;
    dataBufferFast = null;
    dataBufferSlow = null;
  }
};
//-------------------------------------------
public class WebDownload
{
  private const int BUFFER_SIZE   = 1024;
  private const int DefaultTimeout = 120000; // 2 minutes timeout
  private              String dieUrl;

  private DownloadInfo info = new DownloadInfo();
  public  ManualResetEvent allDone = new ManualResetEvent(false);

//----------------------------------------------
  public bool beenden = false;
  public bool korrekt_beendet = false;

  /// <summary>
  /// Runs on a thread pool thread. Only on timeout does it abort the request, which makes
  /// EndGetResponse throw; the catch then releases allDone.
  /// </summary>
  private static void TimeoutCallback(object state, bool timedOut)
  {
    if (timedOut)
    {
      WebRequest request = state as WebRequest;
      if (request != null)
      {
        request.Abort();
      }
    }
  }
//======================================
  public void Kill()
  {
    try
    {
      // Releases the waiting Download without setting korrekt_beendet, so it returns null, and
      // stops the reads through beenden.
      beenden = true;
      allDone.Set();
    }
    catch { }
  }
//=====================================
public byte[] Download( String url, string username, string password ) 
  {
    beenden            = false;
    dieUrl             = url;
    allDone.Reset();

    Uri uri = new Uri(url);
    WebRequest request = WebRequest.Create(uri);

    // Credentials are attached only when neither name nor password equals the empty string.
    if( username != string.Empty && password != string.Empty )  
    {
      request.PreAuthenticate = true;
      NetworkCredential netCredential = new NetworkCredential( username, password );
      request.Credentials     = netCredential;
    }

    // The same DownloadInfo is reused for every call, so its state is reset here.
    info.Request       = null;
    info.dataLength    = -1;
    info.bytesProcessed= 0;
    info.useFastBuffers= true;

    // Put the request into the state object so it can be passed around
		info.Request = request;

    // The URL must be http or https; other schemes fail this cast.
    var hwr         = (HttpWebRequest) request;
    hwr.KeepAlive   = true;
    hwr.Headers.Set( "Pragma", "no-cache" );

    // Reset before the request starts, so a download that completes on the callback thread first
    // keeps its success.
    korrekt_beendet    = false;
    IAsyncResult result = request.BeginGetResponse(ResponseCallback, info);
    // The wait fires once, after 120000 ms, and covers only getting the response; reading the body
    // has no time limit.
    ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, TimeoutCallback, request, DefaultTimeout, true);

    // Blocks until a callback or Kill sets allDone.
    allDone.WaitOne();
    // ---------------------------------------
    if( !korrekt_beendet )
      return null;
    if( info.useFastBuffers )
      return info.dataBufferFast;

    var ar             = new byte [info.dataBufferSlow.Count];
    for( int i=0; i<info.dataBufferSlow.Count; i++ )
      ar[i]            = info.dataBufferSlow[i];
    return ar;
  }

  private void ResponseCallback(IAsyncResult ar)
  {
    try
    {
      DownloadInfo info       = (DownloadInfo)ar.AsyncState; // Retrieve DownloadInfo from state.

		  // Get the WebRequest from DownloadInfo
		  WebRequest request      = info.Request;

      // Call EndGetResponse, which produces the WebResponse object that came from the request issued above.		  
		  WebResponse response    = request.EndGetResponse(ar);

      var cobj = response.Headers["Content-Length"];
      int contentLength;
      // A missing, unparsable or negative Content-Length switches to the growable list.
      if( cobj != null && int.TryParse( cobj, out contentLength ) && contentLength >= 0 )
      { 
		    info.dataLength         = contentLength;
        info.dataBufferFast     = new byte[ info.dataLength ];
      }
      else
      { 
        info.useFastBuffers     = false;
        info.dataBufferSlow     = new List<byte>( BUFFER_SIZE );
      }

      Stream responseStream   = response.GetResponseStream();                            // Start reading data from the response stream.

		  info.ResponseStream     = responseStream;                                          // Store the response stream in DownloadInfo to read the stream asynchronously.

      // Pass info.BufferRead to BeginRead. Read data into info.BufferRead		  
		  responseStream.BeginRead(info.BufferRead, 0, BUFFER_SIZE, ReadCallBack, info);
    }
    catch( Exception )
    { 
      // Any failure leaves korrekt_beendet false, so Download returns null.
      allDone.Set();
    }
  }

  private void ReadCallBack(IAsyncResult asyncResult)
  {
    var info                = (DownloadInfo)asyncResult.AsyncState;
    var responseStream      = info.ResponseStream;

    try
    {
      int read                = responseStream.EndRead( asyncResult );
      // A read of 0 bytes, a set beenden or an unreadable stream all end in the else branch as
      // success. A stop through beenden before this check therefore returns the bytes read so far.
      if( read > 0 && !beenden && responseStream.CanRead )
      {
        // Example: with Content-Length 1500 and 1024 bytes already stored, another 1024-byte read
        // exceeds the 476 bytes left, so all data moves to the list.
        if( info.useFastBuffers && read > info.dataBufferFast.Length - info.bytesProcessed )
        {
          // More data than announced: continue with the growing buffer
          info.useFastBuffers     = false;
          info.dataBufferSlow     = new List<byte>( info.bytesProcessed + read );
          for( int i=0; i<info.bytesProcessed; i++ )
            info.dataBufferSlow.Add( info.dataBufferFast[i] );
          info.dataBufferFast     = null;
        }
        if( info.useFastBuffers )
        { 
          Array.Copy( info.BufferRead, 0, info.dataBufferFast, info.bytesProcessed, read );
        }
        else
        { 
          for( int i=0; i<read; i++ ) 
            info.dataBufferSlow.Add( info.BufferRead[i] );
        }
        info.bytesProcessed += read;

        // Ending here leaves korrekt_beendet false, so Download returns null.
        if( beenden || !responseStream.CanRead )
        { 
          responseStream.Close();
          allDone.Set();
          return;
        }

        // Start another asynchronous read operation, passing the BufferRead array.
        responseStream.BeginRead( info.BufferRead, 0, BUFFER_SIZE, ReadCallBack, info );
      }
      else
      {
        korrekt_beendet    = true;
        responseStream.Close();
        allDone.Set();
      }
    }
    catch
    {
      // Read errors also leave korrekt_beendet false.
      responseStream.Close();
      allDone.Set();
    }
  }
//-----------------------------------------------
}
}
