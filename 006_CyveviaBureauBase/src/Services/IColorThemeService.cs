/*
 * Read-only WPF colors for status lists: background and foreground pairs for the critical, warning
 * and closed states, plus a default foreground with no background partner.
 */
using System.Windows;
using System.Windows.Media;

namespace Cyvevia.Bureau.Base.Services
{
	public interface IColorThemeService
	{
		Color StatusListCriticalBackgroundColor { get; }
		Color StatusListCriticalForegroundColor { get; }
		Color StatusListWarningBackgroundColor { get; }
		Color StatusListWarningForegroundColor { get; }
		Color StatusListClosedBackgroundColor { get; }
		Color StatusListClosedForegroundColor { get; }
		Color StatusListDefaultForegroundColor { get; }
	}
}
