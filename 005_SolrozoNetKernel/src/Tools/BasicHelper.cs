/*
 * Rewrites a script file in place so that include directives written with the $$ placeholders
 * point to absolute folders. For each line holding a placeholder, the placeholder is replaced and
 * the first character is dropped. The result overwrites the line after it, and the directive line
 * itself is left as it was.
 */
using System.IO;
using System.Text;
using System;

namespace Solrozo.NetKernel.Tools
{
	public class BasicHelper
	{
		public static readonly string BASIC_ALMACAM_PATH = "$$ALMACAM_PATH";
		public static readonly string BASIC_CUSTOM_FILE_PATH = "$$CUSTOM_FILE_PATH";
		public static readonly string BASIC_CUSTOM_FILE_COMMON_PATH = "$$CUSTOM_FILE_COMMON_PATH";
		
		/// <summary>
		/// Modifie les directives de pré-compilation contenues dans le fichier basic afin de permettre son exécution en dehors du poste de développement
		/// </summary>
		/// <param name="basicFile">Chemin du fichier basic</param>
		/// <param name="databaseName">Nom de la base courante</param>
		public static void UpdateIncludeDirectives(string basicFile, string databaseName)
		{
			String[] basicLines = File.ReadAllLines(basicFile, Encoding.Default);
			// The loop stops before the last line because each step writes to index + 1, so a
			// placeholder on the last line is left untouched. The rewritten line no longer holds a
			// placeholder, so it is not processed again.
			for (int i = 0; i < basicLines.Length - 1; ++i)
				UpdateNextLine(basicLines, i, databaseName);
			File.WriteAllLines(basicFile, basicLines, Encoding.Default);
		}

		/// <summary>
		/// Si la ligne courante est une directive Basic d'inclusion de fichier, on remplace le chemin relatif (avec pré-processeur) par le chemin absolu,
		/// avant de le remplacer par commentaire afin de ne pas interférer l'exécution des autres scripts
		/// </summary>
		/// <param name="lines"></param>
		/// <param name="index"></param>
		/// <param name="databaseName"></param>
		private static void UpdateNextLine(String[] lines, int index, String databaseName)
		{
			String line = lines[index];
			if (IsIncludeDirective(line))
			{
				line = ReplaceConstantByAbsolutePath(line, databaseName);
				line = line.Substring(1);
				lines[index + 1] = line;
			}
		}

		private static Boolean IsIncludeDirective(String line)
		{
			return (line.Contains(BASIC_ALMACAM_PATH) || line.Contains(BASIC_CUSTOM_FILE_PATH) || line.Contains(BASIC_CUSTOM_FILE_COMMON_PATH));
		}

		private static String ReplaceConstantByAbsolutePath(String line, String databaseName)
		{
			String path;
			// Only the first placeholder found, in this order, is replaced on a line.
			// $$ALMACAM_PATH becomes the parent of the folder holding this assembly; for example,
			// an assembly in ...\App\Bin gives ...\App.
			if (line.Contains(BASIC_ALMACAM_PATH))
			{
				String path1 = System.Reflection.Assembly.GetExecutingAssembly().Location;
				String path2 = Path.GetDirectoryName(path1);
				String path3 = Path.GetDirectoryName(path2);
				return line.Replace(BasicHelper.BASIC_ALMACAM_PATH, path3);
			}
			else if (line.Contains(BASIC_CUSTOM_FILE_PATH))
			{
				path = Path.Combine(PathHelper.GetApplicationDataFolder(), "CustomFile", databaseName);
				return line.Replace(BasicHelper.BASIC_CUSTOM_FILE_PATH, path);
			}
			else
			{
				path = Path.Combine(PathHelper.GetApplicationDataFolder(), "CustomFileCommon");
				return line.Replace(BasicHelper.BASIC_CUSTOM_FILE_COMMON_PATH, path);
			}
		}
	}
}
