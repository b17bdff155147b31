/*
 * Moves configuration between XML files and in-memory entities: plugin descriptions, aliases and
 * display settings are read from files under the current working directory, and aliases and
 * settings are written back from ConfigRepository.Instance. Each loader creates an empty or
 * default result first and returns it, so a missing file gives an empty dictionary or a default
 * SettingEntity. Any exception in a loader or saver is caught and passed to
 * ExceptionHandler.Handle with an ErrorCode message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TypeRunner.Library.Entity;
using Sch=TypeRunner.Library.Schema;

namespace TypeRunner.Library
{
	public static class ConfigProcessor
	{
		/// <summary>
		/// Scans the plugin folder and all its subfolders for files matching the plugin config
		/// name, and returns one PluginEntity per file keyed by assembly name, with Path set to
		/// that file's folder and Commands keyed by command name.
		/// </summary>
		public static Dictionary<string , PluginEntity> LoadPluginConfig()
		{
			#region
			string searchFolder=System.Environment.CurrentDirectory+"\\"+Constant.PluginDirectoryName;

			if (!Directory.Exists (searchFolder))
			{
				// Created first because Directory.GetFiles throws DirectoryNotFoundException on a
				// missing folder; a new folder simply yields no plugins.
				Directory.CreateDirectory (searchFolder);
			}

			string [] files=Directory.GetFiles(searchFolder, Constant.PluginConfigFileName , SearchOption.AllDirectories); 

			Dictionary<string, PluginEntity > pluginCache=new Dictionary<string, PluginEntity>();
			foreach(string filename in files)  
			{  
				// Each file has its own try, so a file that fails is reported and skipped while
				// the other plugins still load.
				try
				{
					Sch.Plugin plugin=(Sch.Plugin)XmlSerializeHelper.Deserialize (typeof(Sch.Plugin), filename);

					PluginEntity pe=new PluginEntity();
					pe.Info=new Sch.PluginInfo();
					pe.Info.AssemblyName=plugin.Info.AssemblyName;
					pe.Info.Description=plugin.Info.Description;
					pe.Info.Author=plugin.Info.Author;
					pe.Info.EmailAddress=plugin.Info.EmailAddress;
					pe.Commands=new Dictionary<string,PluginCommandInfoEntity>();
					foreach(Sch.PluginCommandInfo command in plugin.Commands)
					{
						PluginCommandInfoEntity commandEntity=new PluginCommandInfoEntity();
						commandEntity.Category=command.Category;
						commandEntity.ClassName=command.ClassName;
						commandEntity.Description=command.Description;
						commandEntity.Help=command.Help;
						commandEntity.Name=command.Name;
						
						// Dictionary.Add throws on a repeated command name, which sends the whole
						// plugin to the catch below.
						pe.Commands.Add (commandEntity.Name ,commandEntity);
					}
					pe.Path=Path.GetDirectoryName(filename);

					// A second file with the same assembly name throws here and is reported; the
					// plugin loaded first is kept.
					pluginCache.Add(pe.Info.AssemblyName , pe);
				}
				catch(Exception e)
				{
					ExceptionHandler.Handle (String.Format (ErrorCode.PluginConfigLoadError , filename), e);
				}
			}
			return pluginCache;
			#endregion
		}

		/// <summary>
		/// 加载Alias
		/// </summary>
		public static Dictionary<string  , AliasEntity > LoadAliases()
		{
			#region
			string filename=System.Environment.CurrentDirectory+"\\"+Constant.AliasConfigFileName;
			Dictionary<string, AliasEntity > aliasCache=new Dictionary<string, AliasEntity >();
			if (File.Exists (filename))
			{
				try
				{
					Sch.Aliases aliases=(Sch.Aliases)XmlSerializeHelper.Deserialize (typeof(Sch.Aliases ),filename);
					// An empty list is written as no elements and read back as null: alias.xml saved
					// with no alias left, or an alias saved with no command.
					foreach(Sch.Alias alias in aliases.AliasInfos ?? new Sch.Alias[0])
					{
						AliasEntity  ae=new AliasEntity ();
						ae.Name=alias.Name;
						ae.Description=alias.Description;
						ae.Commands=new System.Collections.ObjectModel.Collection<string>();
						foreach(string command in alias.CommandLine ?? new string[0])
						{
							ae.Commands.Add(command);
						}
						// A repeated alias name throws here and ends the loop in the catch below,
						// so the result keeps only the aliases read before it: for aliases a, b, a
						// it holds a and b.
						aliasCache.Add (ae.Name  , ae );
					}
				}
				catch(Exception e)
				{
					ExceptionHandler.Handle (ErrorCode.AliasConfigLoadError , e);
				}
			}
			return aliasCache;
			#endregion
		}
		

		/// <summary>
		/// Returns a default SettingEntity when the file is missing; on an error, fields already
		/// assigned keep their loaded values and the rest stay default.
		/// </summary>
		public static SettingEntity LoadSetting()
		{
			#region
			/*find setting file*/
			string filename=System.Environment.CurrentDirectory+"\\"+Constant.SettingFileName;
			SettingEntity  setting=new SettingEntity (); 
			if (File .Exists (filename))
			{
				try
				{
					/* load setting */
					Sch.Setting savedSetting=(Sch.Setting )XmlSerializeHelper.Deserialize (typeof(Sch.Setting ),filename);
					System.Drawing.Font font=new System.Drawing.Font (savedSetting.Font.Name , savedSetting.Font.Size );
					if (savedSetting.Font.IsBold)
					{
						// Replaces the Regular style the font started with.
						font=new System.Drawing.Font(font , System.Drawing.FontStyle.Bold);
					}
					if (savedSetting.Font.IsItalic )
					{
						// Added to the style so far, so a bold font stays bold.
						font=new System.Drawing.Font(font , font.Style | System.Drawing.FontStyle.Italic );
					}
                    setting.Font = font;
                    // Alpha is not stored, so colors come back fully opaque; a component outside 0
                    // to 255 makes FromArgb throw, which is caught below.
                    setting.ForeColor = System.Drawing.Color.FromArgb(savedSetting.ForeColor.R, savedSetting.ForeColor.G, savedSetting.ForeColor.B);
                    setting.BackColor = System.Drawing.Color.FromArgb(savedSetting.BackColor.R, savedSetting.BackColor.G, savedSetting.BackColor.B);
                    setting.HotKey = savedSetting.HotKey;
				}
				catch (Exception e)
				{
					ExceptionHandler .Handle (ErrorCode.LoadSettingFileError ,e );
				}
			}
			return setting;
			#endregion
		}

		/// <summary>
		/// save alias
		/// </summary>
		public static void SaveAliases()
		{
			try
			{
				Sch.Aliases aliases=new Sch.Aliases ();
				// Sized to the cache count, so the running index i fills each slot once, in
				// dictionary enumeration order.
				aliases.AliasInfos=new Sch.Alias [ConfigRepository .Instance .AliasCache.Count ];
				int i=0;
				foreach(AliasEntity alias in ConfigRepository .Instance .AliasCache.Values)
				{
					Sch.Alias newAlias=new Sch.Alias ();
					newAlias.CommandLine=new string [alias .Commands .Count ];
					for(int j=0;j<alias.Commands .Count ;j++)
					{
						newAlias.CommandLine [j]=alias .Commands [j];
					}
					newAlias.Description =alias .Description;
					newAlias.Name=alias .Name ;
					aliases.AliasInfos [i]=newAlias;
					i++;
				}
				XmlSerializeHelper .Serialize (aliases , Constant.AliasConfigFileName );
			}
			catch(Exception e)
			{
				ExceptionHandler.Handle (ErrorCode.SaveAliasError , e);
			}
		}

		/// <summary>
		/// Saves colors as red, green and blue only, and the font as name, size, bold and italic,
		/// the same fields LoadSetting reads back.
		/// </summary>
		public static void SaveSetting()
		{
			try
			{
				Sch.Setting setting=new Sch.Setting ();
				setting.BackColor=new Sch.CustomColor ();
				setting.BackColor.R=ConfigRepository .Instance .Setting .BackColor .R ;
				setting.BackColor .G=ConfigRepository .Instance .Setting .BackColor .G ;
				setting.BackColor .B=ConfigRepository .Instance .Setting .BackColor .B ;

				setting.ForeColor =new Sch.CustomColor ();
				setting.ForeColor .R=ConfigRepository .Instance .Setting .ForeColor .R ;
				setting.ForeColor .G=ConfigRepository .Instance .Setting .ForeColor .G ;
				setting.ForeColor .B=ConfigRepository .Instance .Setting .ForeColor .B ;


				setting.Font=new Sch.CustomFont ();
				setting.Font .Name=ConfigRepository .Instance .Setting .Font .Name ;
				setting.Font .Size=ConfigRepository .Instance .Setting .Font .Size ;
				setting.Font .IsBold=ConfigRepository .Instance .Setting .Font .Bold ;
				setting.Font .IsItalic =ConfigRepository .Instance .Setting .Font .Italic ;

				setting.HotKey=ConfigRepository .Instance .Setting .HotKey ;

				XmlSerializeHelper .Serialize (setting ,Constant.SettingFileName );
			}
			catch(Exception e)
			{
				ExceptionHandler .Handle (ErrorCode.SaveSettingError ,e);
			}
		}
	}
}
