# Starts the site and checks the label that each option gives.
cd "$(dirname "$0")"
trap "pkill -f $PWD/" EXIT
bash run.sh || exit 1
url=http://127.0.0.1:8080/Default.aspx
for i in $(seq 60); do curl -sf $url > /dev/null && break; sleep 2; done
passed=0 failed=0
check()
{
    label=$(curl -s $url $(curl -s $url | grep -o '__[A-Z]*" value="[^"]*' | sed 's/" value="/=/; s/^/--data-urlencode /') \
        -d radValidatorOption=$1 --data-urlencode txtEmailAddress=$2 -d btnValidateEmail=1 | grep -o '"lblStatus">[^<]*')
    [ "$label" = "\"lblStatus\">$3" ] && passed=$((passed + 1)) || { failed=$((failed + 1)); echo "FAIL: $1 $2"; }
}
check Syntax a.b+c@example.com Passed
check Syntax "" Failed
check Network root@localhost Passed
check Network root@nosuchdomain.invalid Failed
echo "$passed passed, $failed failed"
[ $failed = 0 ]
