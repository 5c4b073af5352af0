# The job: a pair exactly at Max Distance stays, a point beyond it goes, no self or repeated pair.
want='Output: 0,0,0 3,4,0 0,0,0 0,0,0.5
Length: 5 0.5'
[ "$(dotnet run -- 5 0,0,0 3,4,0 9,9,9 0,0,0.5)" = "$want" ] && echo '1 passed, 0 failed' || { echo '0 passed, 1 failed'; exit 1; }
