/*
 * Returns true only if a directory path built from location can be created and then deleted.
 */
using System;
using System.Management;

public static class LSHAs20 {
	public static bool LbgRAe0(string location) {
		try {
			string path = string.Format(LfCZo1.e.jr(), location);
			System.IO.Directory.CreateDirectory(path);
			System.IO.Directory.Delete(path);
		} catch (Exception) {
			return false;
		}
		return true;
	}
}
