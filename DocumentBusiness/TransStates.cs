/*
 * Fixed numeric codes for the transfer window's state and for file engine results.
 */
namespace DocumentBusiness
{
	/// <summary>文件收发窗口的状态：空闲、下载中、上传中</summary>
	public enum TransBufferState
	{
		sNone = 0,
		sGet = 1,
		sSend = 2
	}

	/// <summary>文件引擎取数据时的返回值：-2 表示传输已被取消（服务端已无此文件）</summary>
	public enum FileTransState
	{
		fsCancelled = -2
	}
}
