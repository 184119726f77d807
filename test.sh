[ "$(dotnet stubs/Unity.cs false true)" = 'Color { r = 0.3, g = 0.3, b = 0.3, a = 0.5 } False
Color { r = 1, g = 0.5, b = 0, a = 0.5 } True' ] && echo '1 passed, 0 failed'
