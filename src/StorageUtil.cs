/*
 * Reports free device storage by calling static methods of an Android Java class through Unity's
 * AndroidJavaClass bridge. GetExternalMemorySize asks whether external storage is available, reads
 * that storage's available size or the internal one, and converts it to megabytes. Each method
 * builds a new bridge object per call, so nothing is cached.
 */
using UnityEngine;

public class StorageUtil
{
	/*
	 * @brief 获取外部存储大小(MB)
	 */
	public static float GetExternalMemorySize() {
		
		long Size = 0;
        // When external storage is reported unavailable, the internal available size is used
        // instead.
        if(StorageUtil.externalMemoryAvailable())
			Size = StorageUtil.getAvailableExternalMemorySize();
		else
			Size = StorageUtil.getAvailableInternalMemorySize();
		
		// Float division twice by 1024 turns bytes into MB; 52428800 bytes gives 50.0.
		return Size/1024.0f/1024.0f;
	}
	/* endof GetExternalMemorySize */
	
		
	/*
	 * @brief 外部存储是否可用
	 */
	public static bool externalMemoryAvailable() {
		AndroidJavaClass pluginClass = new AndroidJavaClass ("com.torralio.androidu3dsoundfix.StorageUtil");
		// The method name and generic return type must match the Java static method exactly.
		return pluginClass.CallStatic <bool> ("externalMemoryAvailable");
	}
	/* externalMemoryAvailable */
	
	/*
	 * @brief 可用内存大小
	 */
	public static long getAvailableInternalMemorySize () {
		AndroidJavaClass pluginClass = new AndroidJavaClass ("com.torralio.androidu3dsoundfix.StorageUtil");
		return (long)pluginClass.CallStatic <long> ("getAvailableInternalMemorySize");
	}
	/* getAvailableInternalMemorySize */
	
	/*
	 * @brief 内部存储总大小
	 */
	public static long getTotalInternalMemorySize () {
		AndroidJavaClass pluginClass = new AndroidJavaClass ("com.torralio.androidu3dsoundfix.StorageUtil");
		return (long)pluginClass.CallStatic <long> ("getTotalInternalMemorySize");
	}
	/* getTotalInternalMemorySize */
	
	/*
	 * @brief 外部存储，可用大小
	 */
	public static long getAvailableExternalMemorySize () {
		AndroidJavaClass pluginClass = new AndroidJavaClass ("com.torralio.androidu3dsoundfix.StorageUtil");
		return (long)pluginClass.CallStatic <long> ("getAvailableExternalMemorySize");
	}
	/* getAvailableExternalMemorySize */
	
	/*
	 * @brief 外部存储，总大小
	 */
	public static long getTotalExternalMemorySize () {
		AndroidJavaClass pluginClass = new AndroidJavaClass ("com.torralio.androidu3dsoundfix.StorageUtil");
		return (long)pluginClass.CallStatic <long> ("getTotalExternalMemorySize");
	}
	/* getTotalExternalMemorySize */
}
